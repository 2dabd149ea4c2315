/*
 * Protobuf-net message with a required int result at tag 1 and two repeated sub-message lists:
 * goods at tag 2 and box_result_infos at tag 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"buy_luck_box_reply")]
  public partial class buy_luck_box_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is readonly and created with the object, so it is never null. Reading appends each
    /// decoded item to it, and an empty list writes nothing.
    /// </summary>
    private readonly List<com_pb_goods_info> _goods = new List<com_pb_goods_info>();
    [ProtoMember(2, Name=@"goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> goods
    {
      get { return _goods; }
    }

    private readonly List<pb_buy_box_result> _box_result_infos = new List<pb_buy_box_result>();
    [ProtoMember(3, Name=@"box_result_infos", DataFormat = DataFormat.Default)]
    public List<pb_buy_box_result> box_result_infos
    {
      get { return _box_result_infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
