/*
 * Carries a protobuf-net reply with an integer result, four repeated lists of
 * pb_guild_battle_crystal_rank on tags 2, 3, 5 and 6, and two required strings, union_settle_time
 * and self_settle_time, on tags 4 and 7. The lists share one element type, so the tag is what
 * tells a reader which list an entry belongs to.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_battle_crystal_rank_reply")]
  public partial class guild_battle_crystal_rank_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<pb_guild_battle_crystal_rank> _self_guild_rank = new List<pb_guild_battle_crystal_rank>();
    [ProtoMember(2, Name=@"self_guild_rank", DataFormat = DataFormat.Default)]
    public List<pb_guild_battle_crystal_rank> self_guild_rank
    {
      get { return _self_guild_rank; }
    }

    private readonly List<pb_guild_battle_crystal_rank> _guild_rank_list = new List<pb_guild_battle_crystal_rank>();
    [ProtoMember(3, Name=@"guild_rank_list", DataFormat = DataFormat.Default)]
    public List<pb_guild_battle_crystal_rank> guild_rank_list
    {
      get { return _guild_rank_list; }
    }

    /// <summary>
    /// Kept as a length-prefixed string rather than an integer, so the wire imposes no time format;
    /// an empty string still writes a key and a zero length byte.
    /// </summary>
    private string _union_settle_time;
    [ProtoMember(4, IsRequired = true, Name=@"union_settle_time", DataFormat = DataFormat.Default)]
    public string union_settle_time
    {
      get { return _union_settle_time; }
      set { _union_settle_time = value; }
    }
    private readonly List<pb_guild_battle_crystal_rank> _self_rank = new List<pb_guild_battle_crystal_rank>();
    [ProtoMember(5, Name=@"self_rank", DataFormat = DataFormat.Default)]
    public List<pb_guild_battle_crystal_rank> self_rank
    {
      get { return _self_rank; }
    }

    /// <summary>
    /// Repeated entries on tag 6 may interleave with other tags on the wire; a reader collects them
    /// by tag, not by position.
    /// </summary>
    private readonly List<pb_guild_battle_crystal_rank> _member_rank = new List<pb_guild_battle_crystal_rank>();
    [ProtoMember(6, Name=@"member_rank", DataFormat = DataFormat.Default)]
    public List<pb_guild_battle_crystal_rank> member_rank
    {
      get { return _member_rank; }
    }

    /// <summary>
    /// Same encoding as union_settle_time, on tag 7.
    /// </summary>
    private string _self_settle_time;
    [ProtoMember(7, IsRequired = true, Name=@"self_settle_time", DataFormat = DataFormat.Default)]
    public string self_settle_time
    {
      get { return _self_settle_time; }
      set { _self_settle_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
