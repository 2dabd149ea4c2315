/*
 * Declares no fields, yet pb_fellow_info lists it under tag 33. Each entry's data lives only in
 * its extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_fellow_halo_info")]
  public partial class pb_fellow_halo_info : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
