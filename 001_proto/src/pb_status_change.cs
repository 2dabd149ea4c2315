/*
 * Groups a unit_id, hp, mp and reason code into a protobuf-net message of four required int fields
 * numbered 1 to 4. Every field is written on each serialization by this class.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_status_change")]
  public partial class pb_status_change : IExtensible
  {

    private int _unit_id;
    [ProtoMember(1, IsRequired = true, Name=@"unit_id", DataFormat = DataFormat.TwosComplement)]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// hp and mp are plain varints, not zigzag, so a negative hp such as -1 costs ten bytes, while
    /// a value of 100 costs one.
    /// </summary>
    private int _hp;
    [ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _mp;
    [ProtoMember(3, IsRequired = true, Name=@"mp", DataFormat = DataFormat.TwosComplement)]
    public int mp
    {
      get { return _mp; }
      set { _mp = value; }
    }
    private int _reason;
    [ProtoMember(4, IsRequired = true, Name=@"reason", DataFormat = DataFormat.TwosComplement)]
    public int reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
