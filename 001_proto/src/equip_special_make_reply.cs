/*
 * Reply with a required integer result under tag 1 and a repeated list of com_pb_goods_info
 * entries, equip_info, under tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"equip_special_make_reply")]
  public partial class equip_special_make_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// No setter exists, so protobuf-net appends decoded entries to this list; deserializing into
    /// an instance that already holds entries keeps the old ones.
    /// </summary>
    private readonly List<com_pb_goods_info> _equip_info = new List<com_pb_goods_info>();
    [ProtoMember(2, Name=@"equip_info", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> equip_info
    {
      get { return _equip_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
