/*
 * Carries a result code, six int values (coin, gold, exp, honor, prestige and equip_points) and a
 * string timestamp. All eight fields are required, so protobuf-net writes each one on every
 * serialization. The ints are varints in fields 1 to 7, and the timestamp is a length-delimited
 * string in field 8.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"player_status_update_reply")]
  public partial class player_status_update_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Plain varint, with seven bits per byte: a coin value of 1,000,000 takes three bytes.
    /// </summary>
    private int _coin;
    [ProtoMember(2, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    private int _gold;
    [ProtoMember(3, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _exp;
    [ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _honor;
    [ProtoMember(5, IsRequired = true, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
    public int honor
    {
      get { return _honor; }
      set { _honor = value; }
    }
    private int _prestige;
    [ProtoMember(6, IsRequired = true, Name=@"prestige", DataFormat = DataFormat.TwosComplement)]
    public int prestige
    {
      get { return _prestige; }
      set { _prestige = value; }
    }
    private int _equip_points;
    [ProtoMember(7, IsRequired = true, Name=@"equip_points", DataFormat = DataFormat.TwosComplement)]
    public int equip_points
    {
      get { return _equip_points; }
      set { _equip_points = value; }
    }
    /// <summary>
    /// This is a string, not an int, so nothing here checks or parses its format. protobuf-net
    /// writes it as UTF-8 after a length prefix under tag 0x42.
    /// </summary>
    private string _timestamp;
    [ProtoMember(8, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.Default)]
    public string timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// Undeclared fields read from the wire are stored here and written back on the next
    /// serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
