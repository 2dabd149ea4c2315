/*
 * Defines a protobuf-net message that reports a successful charge through four required fields
 * (result, gold, order_id, real_money). Fields with unknown tags are kept in an extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"charge_success_notify")]
  public partial class charge_success_notify : IExtensible
  {

    private int _result;
    /// <summary>
    /// TwosComplement is plain varint encoding, so a negative result takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _gold;
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private string _order_id;
    /// <summary>
    /// DataFormat.Default writes the string as length-prefixed UTF-8 under tag 3.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"order_id", DataFormat = DataFormat.Default)]
    public string order_id
    {
      get { return _order_id; }
      set { _order_id = value; }
    }
    private int _real_money;
    [ProtoMember(4, IsRequired = true, Name=@"real_money", DataFormat = DataFormat.TwosComplement)]
    public int real_money
    {
      get { return _real_money; }
      set { _real_money = value; }
    }
    /// <summary>
    /// Created lazily to hold fields with unknown tags, so they survive a read-then-write round
    /// trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
