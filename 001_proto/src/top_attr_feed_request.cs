/*
 * Request with keep_equip_id as a required varint in field 1 and feeded_list, a repeated field 2
 * of pb_goods_use_one sub-messages.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"top_attr_feed_request")]
  public partial class top_attr_feed_request : IExtensible
  {

    private int _keep_equip_id;
    [ProtoMember(1, IsRequired = true, Name=@"keep_equip_id", DataFormat = DataFormat.TwosComplement)]
    public int keep_equip_id
    {
      get { return _keep_equip_id; }
      set { _keep_equip_id = value; }
    }
    /// <summary>
    /// An empty feeded_list leaves only field 1 on the wire. Reading into an existing instance
    /// appends to whatever this list already holds.
    /// </summary>
    private readonly List<pb_goods_use_one> _feeded_list = new List<pb_goods_use_one>();
    [ProtoMember(2, Name=@"feeded_list", DataFormat = DataFormat.Default)]
    public List<pb_goods_use_one> feeded_list
    {
      get { return _feeded_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
