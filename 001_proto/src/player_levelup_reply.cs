/*
 * Carries a result code and a nested player record. The record is field 2, encoded
 * length-delimited, and both fields are required, so protobuf-net writes them on every
 * serialization.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"player_levelup_reply")]
  public partial class player_levelup_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private com_pb_player_info _player;
    [ProtoMember(2, IsRequired = true, Name=@"player", DataFormat = DataFormat.Default)]
    public com_pb_player_info player
    {
      get { return _player; }
      set { _player = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
