/*
 * A protobuf-net message with no fields. Without extension data it serializes to zero bytes, and
 * unknown fields read into it are kept in the extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"mail_get_all_attachment_request")]
  public partial class mail_get_all_attachment_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
