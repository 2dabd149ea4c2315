/*
 * Protobuf-net message with no declared fields, so its encoded body is empty. Any fields it
 * receives go to the extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"charged_items_list_request")]
  public partial class charged_items_list_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
