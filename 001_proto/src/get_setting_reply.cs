/*
 * Carries a protobuf-net reply with an integer result on tag 1 and a repeated list of
 * pb_game_setting entries on tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_setting_reply")]
  public partial class get_setting_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Getter-only and created up front, so the list is never null; with no entries nothing is
    /// written for tag 2.
    /// </summary>
    private readonly List<pb_game_setting> _settings = new List<pb_game_setting>();
    [ProtoMember(2, Name=@"settings", DataFormat = DataFormat.Default)]
    public List<pb_game_setting> settings
    {
      get { return _settings; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
