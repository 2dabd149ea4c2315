/*
 * Carries a repeated sell_list of goods-use records as field 1, its only field. Each element
 * becomes one record under tag 0x0A, and an empty list encodes to nothing.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"sell_goods_request")]
  public partial class sell_goods_request : IExtensible
  {

    private readonly List<pb_goods_use_one> _sell_list = new List<pb_goods_use_one>();
    [ProtoMember(1, Name=@"sell_list", DataFormat = DataFormat.Default)]
    public List<pb_goods_use_one> sell_list
    {
      get { return _sell_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
