/*
 * Replies with a required int result at tag 1 and a repeated com_pb_goods_info field,
 * changed_goods, at tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"compose_star_book_reply")]
  public partial class compose_star_book_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Each element is written as its own length-delimited sub-message under key 0x12, in list
    /// order; an empty list adds nothing.
    /// </summary>
    private readonly List<com_pb_goods_info> _changed_goods = new List<com_pb_goods_info>();
    [ProtoMember(2, Name=@"changed_goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> changed_goods
    {
      get { return _changed_goods; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
