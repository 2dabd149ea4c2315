/*
 * Request holding skill_id as a required varint in field 1. Unknown fields that arrive with it are
 * kept in the lazily created extension store and written back after skill_id.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"upgrade_skill_request")]
  public partial class upgrade_skill_request : IExtensible
  {

    private int _skill_id;
    [ProtoMember(1, IsRequired = true, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
    public int skill_id
    {
      get { return _skill_id; }
      set { _skill_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
