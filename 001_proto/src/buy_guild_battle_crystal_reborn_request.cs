/*
 * Protobuf-net message with no declared fields; an instance serializes to nothing except any
 * unknown fields it picked up while reading.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"buy_guild_battle_crystal_reborn_request")]
  public partial class buy_guild_battle_crystal_reborn_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
