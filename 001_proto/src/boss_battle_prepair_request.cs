/*
 * A boss battle prepair request with no fields; it encodes to nothing, and any unknown fields it
 * receives go to the extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"boss_battle_prepair_request")]
  public partial class boss_battle_prepair_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
