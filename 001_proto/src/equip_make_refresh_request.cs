/*
 * Message without members: it encodes to an empty byte sequence, and any fields read that it does
 * not know are kept in extensionObject, created only when asked for.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"equip_make_refresh_request")]
  public partial class equip_make_refresh_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
