/*
 * Holds four required int fields, numbered 1 to 4, as one protobuf-net message. Each is always
 * written as a plain varint, so a default zero still costs a tag byte and a value byte on the
 * wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_special_make_list_one")]
  public partial class pb_special_make_list_one : IExtensible
  {

    private int _goods_type_id;
    [ProtoMember(1, IsRequired = true, Name=@"goods_type_id", DataFormat = DataFormat.TwosComplement)]
    public int goods_type_id
    {
      get { return _goods_type_id; }
      set { _goods_type_id = value; }
    }
    private int _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// top_attr1_id and top_attr2_id are separate fields 3 and 4, keyed by the bytes 0x18 and 0x20.
    /// Swapping their numbers would swap the values any peer decodes.
    /// </summary>
    private int _top_attr1_id;
    [ProtoMember(3, IsRequired = true, Name=@"top_attr1_id", DataFormat = DataFormat.TwosComplement)]
    public int top_attr1_id
    {
      get { return _top_attr1_id; }
      set { _top_attr1_id = value; }
    }
    private int _top_attr2_id;
    [ProtoMember(4, IsRequired = true, Name=@"top_attr2_id", DataFormat = DataFormat.TwosComplement)]
    public int top_attr2_id
    {
      get { return _top_attr2_id; }
      set { _top_attr2_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
