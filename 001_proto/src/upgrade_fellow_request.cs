/*
 * Request with fellow_id as a required varint in field 1. Write(upgrade_fellow_request) emits it
 * unconditionally, so fellow_id 0 is sent as 08 00 rather than omitted.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"upgrade_fellow_request")]
  public partial class upgrade_fellow_request : IExtensible
  {

    private int _fellow_id;
    [ProtoMember(1, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_id
    {
      get { return _fellow_id; }
      set { _fellow_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
