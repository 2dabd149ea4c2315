/*
 * Request carrying two required integers, fellow_id and feed_type, plus a repeated list of
 * pb_feed_fellow_data_info entries, feeded_infos, under tags 1 to 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"feed_fellow_request")]
  public partial class feed_fellow_request : IExtensible
  {

    private int _fellow_id;
    [ProtoMember(1, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_id
    {
      get { return _fellow_id; }
      set { _fellow_id = value; }
    }
    private int _feed_type;
    /// <summary>
    /// Written even when 0, like fellow_id; both use plain varints, so a negative value would cost
    /// ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"feed_type", DataFormat = DataFormat.TwosComplement)]
    public int feed_type
    {
      get { return _feed_type; }
      set { _feed_type = value; }
    }
    /// <summary>
    /// Filled in place through the getter, never null; entries are sent in list order, each after
    /// tag byte 0x1A.
    /// </summary>
    private readonly List<pb_feed_fellow_data_info> _feeded_infos = new List<pb_feed_fellow_data_info>();
    [ProtoMember(3, Name=@"feeded_infos", DataFormat = DataFormat.Default)]
    public List<pb_feed_fellow_data_info> feeded_infos
    {
      get { return _feeded_infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
