/*
 * Carries a protobuf-net reply with four required integers, result, role_state, reborn_time and
 * reborn_buy on tags 1, 2, 4 and 5, plus a repeated list of pb_guild_battle_crystal_info on tag 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_battle_crystal_info_reply")]
  public partial class guild_battle_crystal_info_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _role_state;
    [ProtoMember(2, IsRequired = true, Name=@"role_state", DataFormat = DataFormat.TwosComplement)]
    public int role_state
    {
      get { return _role_state; }
      set { _role_state = value; }
    }
    /// <summary>
    /// The list sits between required scalars by tag; when it is empty, the output goes straight
    /// from tag 2 to tag 4.
    /// </summary>
    private readonly List<pb_guild_battle_crystal_info> _info = new List<pb_guild_battle_crystal_info>();
    [ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
    public List<pb_guild_battle_crystal_info> info
    {
      get { return _info; }
    }

    /// <summary>
    /// Written even when 0, so a reborn_time of 0 still appears on the wire as tag 4.
    /// </summary>
    private int _reborn_time;
    [ProtoMember(4, IsRequired = true, Name=@"reborn_time", DataFormat = DataFormat.TwosComplement)]
    public int reborn_time
    {
      get { return _reborn_time; }
      set { _reborn_time = value; }
    }
    /// <summary>
    /// Same encoding as reborn_time: a one-byte key and a varint value.
    /// </summary>
    private int _reborn_buy;
    [ProtoMember(5, IsRequired = true, Name=@"reborn_buy", DataFormat = DataFormat.TwosComplement)]
    public int reborn_buy
    {
      get { return _reborn_buy; }
      set { _reborn_buy = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
