/*
 * Holds a result code, a player record as a nested message, an int timestamp and an int is_first.
 * Every field is required, so protobuf-net writes all four on each serialization.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"player_info_reply")]
  public partial class player_info_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Encoded as a length-delimited nested message under tag byte 0x12; it stays null until it is
    /// set or read.
    /// </summary>
    private com_pb_player_info _player;
    [ProtoMember(2, IsRequired = true, Name=@"player", DataFormat = DataFormat.Default)]
    public com_pb_player_info player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// A varint int: values up to 2,147,483,647 fit, and a negative one costs ten bytes.
    /// </summary>
    private int _timestamp;
    [ProtoMember(3, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.TwosComplement)]
    public int timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private int _is_first;
    [ProtoMember(4, IsRequired = true, Name=@"is_first", DataFormat = DataFormat.TwosComplement)]
    public int is_first
    {
      get { return _is_first; }
      set { _is_first = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
