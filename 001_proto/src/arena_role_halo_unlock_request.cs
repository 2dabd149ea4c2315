/*
 * A field-less unlock request that encodes to an empty body; unknown fields that arrive are kept
 * in the extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"arena_role_halo_unlock_request")]
  public partial class arena_role_halo_unlock_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
