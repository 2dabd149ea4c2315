/*
 * Request naming fellow_id, a required varint in field 1, together with feeded_infos, a repeated
 * field 2 of pb_star_fellow_info sub-messages.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"star_fellow_request")]
  public partial class star_fellow_request : IExtensible
  {

    private int _fellow_id;
    [ProtoMember(1, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_id
    {
      get { return _fellow_id; }
      set { _fellow_id = value; }
    }
    /// <summary>
    /// Each element is serialised as its own length-delimited field-2 entry. An empty list
    /// contributes no bytes and leaves just the fellow_id field.
    /// </summary>
    private readonly List<pb_star_fellow_info> _feeded_infos = new List<pb_star_fellow_info>();
    [ProtoMember(2, Name=@"feeded_infos", DataFormat = DataFormat.Default)]
    public List<pb_star_fellow_info> feeded_infos
    {
      get { return _feeded_infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
