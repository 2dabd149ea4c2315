/*
 * Carries two required ints, result at field 1 and player_id at field 2. protobuf-net matches
 * fields by these numbers, so renaming a property is harmless but renumbering breaks wire
 * compatibility.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_kick_reply")]
  public partial class guild_kick_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _player_id;
    /// <summary>
    /// This is written even when 0 because IsRequired is set. An id of 300 encodes as a two-byte
    /// varint after a one-byte tag.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
