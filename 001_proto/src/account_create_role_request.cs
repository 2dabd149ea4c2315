/*
 * Declares a message with no fields, so serializing it gives an empty payload; any fields that
 * arrive are kept only in the extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"account_create_role_request")]
  public partial class account_create_role_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
