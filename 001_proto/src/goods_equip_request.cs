/*
 * Defines a protobuf-net request with three integers, action, id and fellow_id, on tags 1 to 3,
 * each written even at its default.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"goods_equip_request")]
  public partial class goods_equip_request : IExtensible
  {

    private int _action;
    /// <summary>
    /// TwosComplement means no zigzag: a negative action such as -2 is sent as a ten-byte varint,
    /// while values 0 to 127 take one byte.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"action", DataFormat = DataFormat.TwosComplement)]
    public int action
    {
      get { return _action; }
      set { _action = value; }
    }
    private int _id;
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _fellow_id;
    [ProtoMember(3, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_id
    {
      get { return _fellow_id; }
      set { _fellow_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
