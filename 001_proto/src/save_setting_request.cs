/*
 * Sends a repeated list of game-setting records as its only field, number 1. Repeated fields write
 * one record per element, so an empty list makes the whole message encode to zero bytes.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"save_setting_request")]
  public partial class save_setting_request : IExtensible
  {

    private readonly List<pb_game_setting> _settings = new List<pb_game_setting>();
    [ProtoMember(1, Name=@"settings", DataFormat = DataFormat.Default)]
    public List<pb_game_setting> settings
    {
      get { return _settings; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
