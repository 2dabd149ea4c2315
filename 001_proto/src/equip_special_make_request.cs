/*
 * Request with two required integers, type and goods_type_id, written by protobuf-net as varints
 * under tags 1 and 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"equip_special_make_request")]
  public partial class equip_special_make_request : IExtensible
  {

    private int _type;
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _goods_type_id;
    /// <summary>
    /// Both fields are always emitted, zero included; goods_type_id = 1001 encodes as tag 0x10
    /// followed by the varint bytes 0xE9 0x07.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"goods_type_id", DataFormat = DataFormat.TwosComplement)]
    public int goods_type_id
    {
      get { return _goods_type_id; }
      set { _goods_type_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
