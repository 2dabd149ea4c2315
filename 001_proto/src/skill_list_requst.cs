/*
 * Request holding one required int, skill_set, as varint field 1. A value such as 2 is encoded as
 * 08 02, and unknown incoming fields are kept in the extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"skill_list_requst")]
  public partial class skill_list_requst : IExtensible
  {

    private int _skill_set;
    [ProtoMember(1, IsRequired = true, Name=@"skill_set", DataFormat = DataFormat.TwosComplement)]
    public int skill_set
    {
      get { return _skill_set; }
      set { _skill_set = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
