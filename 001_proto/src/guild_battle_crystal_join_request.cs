/*
 * Defines an empty protobuf-net request with no members; a new instance encodes as zero bytes and
 * decodes from them.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_battle_crystal_join_request")]
  public partial class guild_battle_crystal_join_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
