/*
 * Carries one player's full record as a protobuf-net message: 56 required fields with tags 1 to
 * 56, of which nick (2) and self_desc (53) are strings and the other 54 are ints. The serializer
 * writes them in tag order, each after a key of (tag << 3) | wire type. Because every field is
 * IsRequired it writes zeros too, so the 54 ints alone need at least 148 bytes: 14 with tags below
 * 16 at 2 bytes each, and 40 with higher tags at 3 bytes each. No setter checks its value or ties
 * it to another field.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_player_info")]
  public partial class com_pb_player_info : IExtensible
  {

    /// <summary>
    /// The key byte is 0x08, and TwosComplement writes the int as an ordinary varint, so id = 5
    /// encodes as 08 05.
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Written as length-delimited UTF-8 under key (2 &lt;&lt; 3) | 2 = 0x12. The length prefix
    /// counts bytes, so characters outside ASCII make it larger than the string's Length.
    /// </summary>
    private string _nick;
    [ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    /// <summary>
    /// sex and career travel as plain ints, and the class does not restrict them to any set of
    /// values.
    /// </summary>
    private int _sex;
    [ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _career;
    [ProtoMember(4, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public int career
    {
      get { return _career; }
      set { _career = value; }
    }
    /// <summary>
    /// level is independent of exp, and no level-up logic lives in this class.
    /// </summary>
    private int _level;
    [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// exp and exp_limit are independent fields; nothing here keeps exp below exp_limit, so any
    /// pair the sender sets is carried unchanged.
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
    /// Key (8 &lt;&lt; 3) = 0x40. gold = 1000 follows as E8 07: the low 7 bits 0x68 with the
    /// continuation bit set give E8, and the remaining 7 gives 07.
    /// </summary>
    private int _gold;
    [ProtoMember(8, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _coin;
    [ProtoMember(9, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    private int _vip;
    [ProtoMember(10, IsRequired = true, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
    public int vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    /// <summary>
    /// vip_exp is a separate int from vip, and no conversion between them happens in this class.
    /// </summary>
    private int _vip_exp;
    [ProtoMember(11, IsRequired = true, Name=@"vip_exp", DataFormat = DataFormat.TwosComplement)]
    public int vip_exp
    {
      get { return _vip_exp; }
      set { _vip_exp = value; }
    }
    private int _endurance;
    [ProtoMember(12, IsRequired = true, Name=@"endurance", DataFormat = DataFormat.TwosComplement)]
    public int endurance
    {
      get { return _endurance; }
      set { _endurance = value; }
    }
    private int _min_damage;
    [ProtoMember(13, IsRequired = true, Name=@"min_damage", DataFormat = DataFormat.TwosComplement)]
    public int min_damage
    {
      get { return _min_damage; }
      set { _min_damage = value; }
    }
    /// <summary>
    /// min_damage and max_damage are separate fields, and no check orders them.
    /// </summary>
    private int _max_damage;
    [ProtoMember(14, IsRequired = true, Name=@"max_damage", DataFormat = DataFormat.TwosComplement)]
    public int max_damage
    {
      get { return _max_damage; }
      set { _max_damage = value; }
    }
    /// <summary>
    /// Tag 15 is the highest tag whose key (15 &lt;&lt; 3 = 120) fits in one byte.
    /// </summary>
    private int _armor;
    [ProtoMember(15, IsRequired = true, Name=@"armor", DataFormat = DataFormat.TwosComplement)]
    public int armor
    {
      get { return _armor; }
      set { _armor = value; }
    }
    /// <summary>
    /// From tag 16 on the key needs two bytes: 16 &lt;&lt; 3 = 128 is written as 80 01, which adds
    /// one byte per field for tags 16 to 56.
    /// </summary>
    private int _phydef;
    [ProtoMember(16, IsRequired = true, Name=@"phydef", DataFormat = DataFormat.TwosComplement)]
    public int phydef
    {
      get { return _phydef; }
      set { _phydef = value; }
    }
    private int _magdef;
    [ProtoMember(17, IsRequired = true, Name=@"magdef", DataFormat = DataFormat.TwosComplement)]
    public int magdef
    {
      get { return _magdef; }
      set { _magdef = value; }
    }
    private int _crit;
    [ProtoMember(18, IsRequired = true, Name=@"crit", DataFormat = DataFormat.TwosComplement)]
    public int crit
    {
      get { return _crit; }
      set { _crit = value; }
    }
    private int _hit;
    [ProtoMember(19, IsRequired = true, Name=@"hit", DataFormat = DataFormat.TwosComplement)]
    public int hit
    {
      get { return _hit; }
      set { _hit = value; }
    }
    private int _dodge;
    [ProtoMember(20, IsRequired = true, Name=@"dodge", DataFormat = DataFormat.TwosComplement)]
    public int dodge
    {
      get { return _dodge; }
      set { _dodge = value; }
    }
    private int _tenacity;
    [ProtoMember(21, IsRequired = true, Name=@"tenacity", DataFormat = DataFormat.TwosComplement)]
    public int tenacity
    {
      get { return _tenacity; }
      set { _tenacity = value; }
    }
    private int _magrec;
    [ProtoMember(22, IsRequired = true, Name=@"magrec", DataFormat = DataFormat.TwosComplement)]
    public int magrec
    {
      get { return _magrec; }
      set { _magrec = value; }
    }
    /// <summary>
    /// TwosComplement sign-extends negative values to 64 bits before varint encoding. So hp = -1
    /// takes ten bytes on the wire, while 2147483647 takes five.
    /// </summary>
    private int _hp;
    [ProtoMember(23, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _mp;
    [ProtoMember(24, IsRequired = true, Name=@"mp", DataFormat = DataFormat.TwosComplement)]
    public int mp
    {
      get { return _mp; }
      set { _mp = value; }
    }
    private int _str;
    [ProtoMember(25, IsRequired = true, Name=@"str", DataFormat = DataFormat.TwosComplement)]
    public int str
    {
      get { return _str; }
      set { _str = value; }
    }
    private int _dex;
    [ProtoMember(26, IsRequired = true, Name=@"dex", DataFormat = DataFormat.TwosComplement)]
    public int dex
    {
      get { return _dex; }
      set { _dex = value; }
    }
    /// <summary>
    /// intellegent appears on the wire only as tag 27; the Name string is not part of the encoded
    /// bytes.
    /// </summary>
    private int _intellegent;
    [ProtoMember(27, IsRequired = true, Name=@"intellegent", DataFormat = DataFormat.TwosComplement)]
    public int intellegent
    {
      get { return _intellegent; }
      set { _intellegent = value; }
    }
    /// <summary>
    /// The artifact_ fields, tags 28 to 47, are stored as separate ints, and this class does not
    /// add them into base values such as hit or crit.
    /// </summary>
    private int _artifact_harm;
    [ProtoMember(28, IsRequired = true, Name=@"artifact_harm", DataFormat = DataFormat.TwosComplement)]
    public int artifact_harm
    {
      get { return _artifact_harm; }
      set { _artifact_harm = value; }
    }
    private int _artifact_xixue;
    [ProtoMember(29, IsRequired = true, Name=@"artifact_xixue", DataFormat = DataFormat.TwosComplement)]
    public int artifact_xixue
    {
      get { return _artifact_xixue; }
      set { _artifact_xixue = value; }
    }
    private int _artifact_reflect;
    [ProtoMember(30, IsRequired = true, Name=@"artifact_reflect", DataFormat = DataFormat.TwosComplement)]
    public int artifact_reflect
    {
      get { return _artifact_reflect; }
      set { _artifact_reflect = value; }
    }
    private int _artifact_phy_broken;
    [ProtoMember(31, IsRequired = true, Name=@"artifact_phy_broken", DataFormat = DataFormat.TwosComplement)]
    public int artifact_phy_broken
    {
      get { return _artifact_phy_broken; }
      set { _artifact_phy_broken = value; }
    }
    /// <summary>
    /// artifact_dodge (32) is distinct from dodge (20); each keeps its own tag and value.
    /// </summary>
    private int _artifact_dodge;
    [ProtoMember(32, IsRequired = true, Name=@"artifact_dodge", DataFormat = DataFormat.TwosComplement)]
    public int artifact_dodge
    {
      get { return _artifact_dodge; }
      set { _artifact_dodge = value; }
    }
    private int _artifact_exp;
    [ProtoMember(33, IsRequired = true, Name=@"artifact_exp", DataFormat = DataFormat.TwosComplement)]
    public int artifact_exp
    {
      get { return _artifact_exp; }
      set { _artifact_exp = value; }
    }
    private int _artifact_crit;
    [ProtoMember(34, IsRequired = true, Name=@"artifact_crit", DataFormat = DataFormat.TwosComplement)]
    public int artifact_crit
    {
      get { return _artifact_crit; }
      set { _artifact_crit = value; }
    }
    /// <summary>
    /// Tag 35 gives key 35 &lt;&lt; 3 = 280, encoded as 98 02.
    /// </summary>
    private int _artifact_crit_damage;
    [ProtoMember(35, IsRequired = true, Name=@"artifact_crit_damage", DataFormat = DataFormat.TwosComplement)]
    public int artifact_crit_damage
    {
      get { return _artifact_crit_damage; }
      set { _artifact_crit_damage = value; }
    }
    private int _artifact_mag_def;
    [ProtoMember(36, IsRequired = true, Name=@"artifact_mag_def", DataFormat = DataFormat.TwosComplement)]
    public int artifact_mag_def
    {
      get { return _artifact_mag_def; }
      set { _artifact_mag_def = value; }
    }
    private int _artifact_equip_drop;
    [ProtoMember(37, IsRequired = true, Name=@"artifact_equip_drop", DataFormat = DataFormat.TwosComplement)]
    public int artifact_equip_drop
    {
      get { return _artifact_equip_drop; }
      set { _artifact_equip_drop = value; }
    }
    private int _artifact_tenacity;
    [ProtoMember(38, IsRequired = true, Name=@"artifact_tenacity", DataFormat = DataFormat.TwosComplement)]
    public int artifact_tenacity
    {
      get { return _artifact_tenacity; }
      set { _artifact_tenacity = value; }
    }
    private int _artifact_hp;
    [ProtoMember(39, IsRequired = true, Name=@"artifact_hp", DataFormat = DataFormat.TwosComplement)]
    public int artifact_hp
    {
      get { return _artifact_hp; }
      set { _artifact_hp = value; }
    }
    private int _artifact_phy_def;
    [ProtoMember(40, IsRequired = true, Name=@"artifact_phy_def", DataFormat = DataFormat.TwosComplement)]
    public int artifact_phy_def
    {
      get { return _artifact_phy_def; }
      set { _artifact_phy_def = value; }
    }
    private int _artifact_hp_rec;
    [ProtoMember(41, IsRequired = true, Name=@"artifact_hp_rec", DataFormat = DataFormat.TwosComplement)]
    public int artifact_hp_rec
    {
      get { return _artifact_hp_rec; }
      set { _artifact_hp_rec = value; }
    }
    private int _artifact_armor;
    [ProtoMember(42, IsRequired = true, Name=@"artifact_armor", DataFormat = DataFormat.TwosComplement)]
    public int artifact_armor
    {
      get { return _artifact_armor; }
      set { _artifact_armor = value; }
    }
    private int _artifact_debuff_def;
    [ProtoMember(43, IsRequired = true, Name=@"artifact_debuff_def", DataFormat = DataFormat.TwosComplement)]
    public int artifact_debuff_def
    {
      get { return _artifact_debuff_def; }
      set { _artifact_debuff_def = value; }
    }
    private int _artifact_hit;
    [ProtoMember(44, IsRequired = true, Name=@"artifact_hit", DataFormat = DataFormat.TwosComplement)]
    public int artifact_hit
    {
      get { return _artifact_hit; }
      set { _artifact_hit = value; }
    }
    private int _artifact_armor_broken;
    [ProtoMember(45, IsRequired = true, Name=@"artifact_armor_broken", DataFormat = DataFormat.TwosComplement)]
    public int artifact_armor_broken
    {
      get { return _artifact_armor_broken; }
      set { _artifact_armor_broken = value; }
    }
    private int _artifact_mag_broken;
    [ProtoMember(46, IsRequired = true, Name=@"artifact_mag_broken", DataFormat = DataFormat.TwosComplement)]
    public int artifact_mag_broken
    {
      get { return _artifact_mag_broken; }
      set { _artifact_mag_broken = value; }
    }
    private int _artifact_coin_drop;
    [ProtoMember(47, IsRequired = true, Name=@"artifact_coin_drop", DataFormat = DataFormat.TwosComplement)]
    public int artifact_coin_drop
    {
      get { return _artifact_coin_drop; }
      set { _artifact_coin_drop = value; }
    }
    /// <summary>
    /// dungeon_id (48) and max_dungeon_id (54) are independent, and no ordering between them is
    /// enforced here.
    /// </summary>
    private int _dungeon_id;
    [ProtoMember(48, IsRequired = true, Name=@"dungeon_id", DataFormat = DataFormat.TwosComplement)]
    public int dungeon_id
    {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    private int _honor;
    [ProtoMember(49, IsRequired = true, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
    public int honor
    {
      get { return _honor; }
      set { _honor = value; }
    }
    /// <summary>
    /// honor and prestige are two separate ints at tags 49 and 50, each with its own two-byte key.
    /// </summary>
    private int _prestige;
    [ProtoMember(50, IsRequired = true, Name=@"prestige", DataFormat = DataFormat.TwosComplement)]
    public int prestige
    {
      get { return _prestige; }
      set { _prestige = value; }
    }
    /// <summary>
    /// equip_points is set and read directly; nothing in the class recomputes it from other fields.
    /// </summary>
    private int _equip_points;
    [ProtoMember(51, IsRequired = true, Name=@"equip_points", DataFormat = DataFormat.TwosComplement)]
    public int equip_points
    {
      get { return _equip_points; }
      set { _equip_points = value; }
    }
    /// <summary>
    /// Only tag 52 is encoded, so the C# spelling titlt_id can change without breaking data already
    /// written. Changing the tag number would break it.
    /// </summary>
    private int _titlt_id;
    [ProtoMember(52, IsRequired = true, Name=@"titlt_id", DataFormat = DataFormat.TwosComplement)]
    public int titlt_id
    {
      get { return _titlt_id; }
      set { _titlt_id = value; }
    }
    /// <summary>
    /// Second string field; its key (53 &lt;&lt; 3) | 2 = 426 is written as the two bytes AA 03.
    /// </summary>
    private string _self_desc;
    [ProtoMember(53, IsRequired = true, Name=@"self_desc", DataFormat = DataFormat.Default)]
    public string self_desc
    {
      get { return _self_desc; }
      set { _self_desc = value; }
    }
    private int _max_dungeon_id;
    [ProtoMember(54, IsRequired = true, Name=@"max_dungeon_id", DataFormat = DataFormat.TwosComplement)]
    public int max_dungeon_id
    {
      get { return _max_dungeon_id; }
      set { _max_dungeon_id = value; }
    }
    /// <summary>
    /// fight_force sits at tag 55 here (key B8 03), at tag 4 in com_pb_list_fellow and at tag 7 in
    /// com_pb_player_list_info. Tags are resolved per message type, so the same name at a different
    /// tag is a different field on the wire.
    /// </summary>
    private int _fight_force;
    [ProtoMember(55, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    /// <summary>
    /// Highest tag in this message. A new field would take 57 or above, because reusing a tag would
    /// make old data decode into the wrong property.
    /// </summary>
    private int _guild_id;
    [ProtoMember(56, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    /// <summary>
    /// Holds fields whose tags are not declared here, created lazily by
    /// Extensible.GetExtensionObject when createIfMissing is true. Data from a peer that sends more
    /// fields is therefore kept and written back on re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
