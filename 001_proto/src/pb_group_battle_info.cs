/*
 * A protobuf-net message of three required varint ints, state, round and remain_seconds, under
 * tags 1 to 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_group_battle_info")]
  public partial class pb_group_battle_info : IExtensible
  {

    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _round;
    [ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// Carried as a varint: any value from 0 to 127 fits in one byte and 128 takes two. A negative
    /// value takes ten bytes, since the format is TwosComplement rather than ZigZag.
    /// </summary>
    private int _remain_seconds;
    [ProtoMember(3, IsRequired = true, Name=@"remain_seconds", DataFormat = DataFormat.TwosComplement)]
    public int remain_seconds
    {
      get { return _remain_seconds; }
      set { _remain_seconds = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
