/*
 * Pairs a goods template id with a quantity as two required varint integers, plus any unknown
 * fields the extension object keeps.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_award_show_goods")]
  public partial class pb_award_show_goods : IExtensible
  {

    private int _goods_tid;
    [ProtoMember(1, IsRequired = true, Name=@"goods_tid", DataFormat = DataFormat.TwosComplement)]
    public int goods_tid
    {
      get { return _goods_tid; }
      set { _goods_tid = value; }
    }
    /// <summary>
    /// goods_num has no bounds check here, so zero or negative counts pass through unchanged.
    /// </summary>
    private int _goods_num;
    [ProtoMember(2, IsRequired = true, Name=@"goods_num", DataFormat = DataFormat.TwosComplement)]
    public int goods_num
    {
      get { return _goods_num; }
      set { _goods_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
