/*
 * A protobuf-net message of twenty-five required fields under tags 1 to 25: twenty-one varint ints
 * and four strings (guild_name, notice, creater and master). It carries several groups in one flat
 * message, with no nested messages or lists: member counts, level and experience, entry limits,
 * and boss battle state. Tags 16 to 25 need two-byte keys, so each of those ten fields costs one
 * byte more than each of the first fifteen.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_guild_info")]
  public partial class pb_guild_info : IExtensible
  {

    private int _guild_id;
    [ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private string _guild_name;
    [ProtoMember(2, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    /// <summary>
    /// member_num and member_max are independent ints, and nothing here stops member_num from
    /// exceeding member_max.
    /// </summary>
    private int _member_num;
    [ProtoMember(3, IsRequired = true, Name=@"member_num", DataFormat = DataFormat.TwosComplement)]
    public int member_num
    {
      get { return _member_num; }
      set { _member_num = value; }
    }
    private int _member_max;
    [ProtoMember(4, IsRequired = true, Name=@"member_max", DataFormat = DataFormat.TwosComplement)]
    public int member_max
    {
      get { return _member_max; }
      set { _member_max = value; }
    }
    private int _level;
    [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// exp and exp_limit are sent side by side without being compared, so an exp at or above
    /// exp_limit passes through as is.
    /// </summary>
    private int _exp;
    [ProtoMember(6, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _exp_limit;
    [ProtoMember(7, IsRequired = true, Name=@"exp_limit", DataFormat = DataFormat.TwosComplement)]
    public int exp_limit
    {
      get { return _exp_limit; }
      set { _exp_limit = value; }
    }
    /// <summary>
    /// A required free-text string, so even an empty notice still goes out as key 0x42 followed by
    /// a zero length byte.
    /// </summary>
    private string _notice;
    [ProtoMember(8, IsRequired = true, Name=@"notice", DataFormat = DataFormat.Default)]
    public string notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
    /// <summary>
    /// A plain 32-bit int, not a date type, and the class attaches no unit to it.
    /// </summary>
    private int _create_time;
    [ProtoMember(9, IsRequired = true, Name=@"create_time", DataFormat = DataFormat.TwosComplement)]
    public int create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }
    /// <summary>
    /// creater and master are strings, not numeric ids, so they are carried as length-prefixed
    /// UTF-8 text under keys 0x52 and 0x5A.
    /// </summary>
    private string _creater;
    [ProtoMember(10, IsRequired = true, Name=@"creater", DataFormat = DataFormat.Default)]
    public string creater
    {
      get { return _creater; }
      set { _creater = value; }
    }
    private string _master;
    [ProtoMember(11, IsRequired = true, Name=@"master", DataFormat = DataFormat.Default)]
    public string master
    {
      get { return _master; }
      set { _master = value; }
    }
    private int _guild_pos;
    [ProtoMember(12, IsRequired = true, Name=@"guild_pos", DataFormat = DataFormat.TwosComplement)]
    public int guild_pos
    {
      get { return _guild_pos; }
      set { _guild_pos = value; }
    }
    /// <summary>
    /// level_limit and fight_force_limit are plain ints, and this class applies neither of them to
    /// any other value.
    /// </summary>
    private int _level_limit;
    [ProtoMember(13, IsRequired = true, Name=@"level_limit", DataFormat = DataFormat.TwosComplement)]
    public int level_limit
    {
      get { return _level_limit; }
      set { _level_limit = value; }
    }
    private int _fight_force_limit;
    [ProtoMember(14, IsRequired = true, Name=@"fight_force_limit", DataFormat = DataFormat.TwosComplement)]
    public int fight_force_limit
    {
      get { return _fight_force_limit; }
      set { _fight_force_limit = value; }
    }
    /// <summary>
    /// An int, not a bool, so it carries whatever value the sender puts in it.
    /// </summary>
    private int _auto_deal;
    [ProtoMember(15, IsRequired = true, Name=@"auto_deal", DataFormat = DataFormat.TwosComplement)]
    public int auto_deal
    {
      get { return _auto_deal; }
      set { _auto_deal = value; }
    }
    /// <summary>
    /// From tag 16 on, each key takes two varint bytes. contribution's key is 128 (16 shifted left
    /// by 3, plus wire type 0), written as 80 01.
    /// </summary>
    private int _contribution;
    [ProtoMember(16, IsRequired = true, Name=@"contribution", DataFormat = DataFormat.TwosComplement)]
    public int contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    /// <summary>
    /// Tags 17 to 21 carry boss battle state as separate ints, and boss_cur_hp is not checked
    /// against boss_total_hp here.
    /// </summary>
    private int _is_boss_battle;
    [ProtoMember(17, IsRequired = true, Name=@"is_boss_battle", DataFormat = DataFormat.TwosComplement)]
    public int is_boss_battle
    {
      get { return _is_boss_battle; }
      set { _is_boss_battle = value; }
    }
    private int _boss_total_hp;
    [ProtoMember(18, IsRequired = true, Name=@"boss_total_hp", DataFormat = DataFormat.TwosComplement)]
    public int boss_total_hp
    {
      get { return _boss_total_hp; }
      set { _boss_total_hp = value; }
    }
    private int _boss_cur_hp;
    [ProtoMember(19, IsRequired = true, Name=@"boss_cur_hp", DataFormat = DataFormat.TwosComplement)]
    public int boss_cur_hp
    {
      get { return _boss_cur_hp; }
      set { _boss_cur_hp = value; }
    }
    /// <summary>
    /// Holds the number exactly as received, and nothing in this class counts it down over time.
    /// </summary>
    private int _boss_remain_seconds;
    [ProtoMember(20, IsRequired = true, Name=@"boss_remain_seconds", DataFormat = DataFormat.TwosComplement)]
    public int boss_remain_seconds
    {
      get { return _boss_remain_seconds; }
      set { _boss_remain_seconds = value; }
    }
    private int _boss_cost_active;
    [ProtoMember(21, IsRequired = true, Name=@"boss_cost_active", DataFormat = DataFormat.TwosComplement)]
    public int boss_cost_active
    {
      get { return _boss_cost_active; }
      set { _boss_cost_active = value; }
    }
    private int _total_boss_coin;
    [ProtoMember(22, IsRequired = true, Name=@"total_boss_coin", DataFormat = DataFormat.TwosComplement)]
    public int total_boss_coin
    {
      get { return _total_boss_coin; }
      set { _total_boss_coin = value; }
    }
    private int _guild_boss_id;
    [ProtoMember(23, IsRequired = true, Name=@"guild_boss_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_boss_id
    {
      get { return _guild_boss_id; }
      set { _guild_boss_id = value; }
    }
    private int _gold_boss_time_remain;
    [ProtoMember(24, IsRequired = true, Name=@"gold_boss_time_remain", DataFormat = DataFormat.TwosComplement)]
    public int gold_boss_time_remain
    {
      get { return _gold_boss_time_remain; }
      set { _gold_boss_time_remain = value; }
    }
    /// <summary>
    /// The last mapped tag is 25, whose key 200 is written as C8 01. Any tag above 25 falls into
    /// the extension object.
    /// </summary>
    private int _has_signed;
    [ProtoMember(25, IsRequired = true, Name=@"has_signed", DataFormat = DataFormat.TwosComplement)]
    public int has_signed
    {
      get { return _has_signed; }
      set { _has_signed = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
