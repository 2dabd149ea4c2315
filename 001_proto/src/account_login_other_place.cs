/*
 * Has no fields of its own, so it encodes to zero bytes, and only the choice of message type can
 * carry information; unknown incoming fields go to the extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"account_login_other_place")]
  public partial class account_login_other_place : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
