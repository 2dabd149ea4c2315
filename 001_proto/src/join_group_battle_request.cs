/*
 * A protobuf-net message with no declared fields. Serializing a new instance produces zero bytes,
 * and unknown fields read into it are kept in the extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"join_group_battle_request")]
  public partial class join_group_battle_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
