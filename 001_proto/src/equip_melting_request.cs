/*
 * Request whose only content is a repeated list of pb_goods_use_one entries, melt_list, under tag
 * 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"equip_melting_request")]
  public partial class equip_melting_request : IExtensible
  {

    /// <summary>
    /// Created empty and never replaced; a request sent with no entries serializes to zero bytes.
    /// </summary>
    private readonly List<pb_goods_use_one> _melt_list = new List<pb_goods_use_one>();
    [ProtoMember(1, Name=@"melt_list", DataFormat = DataFormat.Default)]
    public List<pb_goods_use_one> melt_list
    {
      get { return _melt_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
