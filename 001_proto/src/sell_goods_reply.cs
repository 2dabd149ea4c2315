/*
 * Returns a required result code with a repeated list of sell-info records as field 2, one
 * length-delimited record per element.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"sell_goods_reply")]
  public partial class sell_goods_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Pre-created and read-only: add entries to it directly, and decoding appends to the list
    /// rather than replacing it.
    /// </summary>
    private readonly List<pb_sell_goods_info> _sell_infos = new List<pb_sell_goods_info>();
    [ProtoMember(2, Name=@"sell_infos", DataFormat = DataFormat.Default)]
    public List<pb_sell_goods_info> sell_infos
    {
      get { return _sell_infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
