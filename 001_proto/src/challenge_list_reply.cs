/*
 * Protobuf-net message combining required ints (result, arena_type, challenge_time, second_left,
 * param1, param2), required strings param3 and param4, and three repeated sub-message lists:
 * self_info, challenge_list and halos. Scalars and lists are interleaved by tag number from 1 to
 * 11. The numbers, not the declaration order, decide how fields are matched on the wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"challenge_list_reply")]
  public partial class challenge_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _arena_type;
    [ProtoMember(2, IsRequired = true, Name=@"arena_type", DataFormat = DataFormat.TwosComplement)]
    public int arena_type
    {
      get { return _arena_type; }
      set { _arena_type = value; }
    }
    /// <summary>
    /// self_info is a repeated field like challenge_list, so it may carry zero, one or several
    /// com_pb_player_list_info entries; code reading it must not assume exactly one.
    /// </summary>
    private readonly List<com_pb_player_list_info> _self_info = new List<com_pb_player_list_info>();
    [ProtoMember(3, Name=@"self_info", DataFormat = DataFormat.Default)]
    public List<com_pb_player_list_info> self_info
    {
      get { return _self_info; }
    }

    /// <summary>
    /// Each entry is sent as a length-prefixed nested message under tag 4. Reading a message into
    /// an existing instance appends to this list rather than replacing it.
    /// </summary>
    private readonly List<com_pb_player_list_info> _challenge_list = new List<com_pb_player_list_info>();
    [ProtoMember(4, Name=@"challenge_list", DataFormat = DataFormat.Default)]
    public List<com_pb_player_list_info> challenge_list
    {
      get { return _challenge_list; }
    }

    private int _challenge_time;
    [ProtoMember(5, IsRequired = true, Name=@"challenge_time", DataFormat = DataFormat.TwosComplement)]
    public int challenge_time
    {
      get { return _challenge_time; }
      set { _challenge_time = value; }
    }
    private int _second_left;
    [ProtoMember(6, IsRequired = true, Name=@"second_left", DataFormat = DataFormat.TwosComplement)]
    public int second_left
    {
      get { return _second_left; }
      set { _second_left = value; }
    }
    private readonly List<pb_role_halo> _halos = new List<pb_role_halo>();
    [ProtoMember(7, Name=@"halos", DataFormat = DataFormat.Default)]
    public List<pb_role_halo> halos
    {
      get { return _halos; }
    }

    /// <summary>
    /// param1 to param4 are sent as required fields 8 to 11, so all four are always present in the
    /// encoded message.
    /// </summary>
    private int _param1;
    [ProtoMember(8, IsRequired = true, Name=@"param1", DataFormat = DataFormat.TwosComplement)]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private int _param2;
    [ProtoMember(9, IsRequired = true, Name=@"param2", DataFormat = DataFormat.TwosComplement)]
    public int param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }
    private string _param3;
    /// <summary>
    /// Strings use the Default format, which is length-prefixed UTF-8. Because of IsRequired, the
    /// field is written even when the string is empty.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"param3", DataFormat = DataFormat.Default)]
    public string param3
    {
      get { return _param3; }
      set { _param3 = value; }
    }
    private string _param4;
    [ProtoMember(11, IsRequired = true, Name=@"param4", DataFormat = DataFormat.Default)]
    public string param4
    {
      get { return _param4; }
      set { _param4 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
