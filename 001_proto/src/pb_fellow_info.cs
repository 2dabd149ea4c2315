/*
 * Holds the full state of one fellow: identity and owner, type, color, career, level and
 * experience, star data, base and combat attributes, team membership, skills, equipment and halo
 * entries. Thirty scalar integers are required varints, written even when zero. Four repeated
 * members carry team ints and three lists of nested messages. Pairs such as exp and exp_limit,
 * min_damage and max_damage, or star and star_exp are stored as sent; the class neither computes
 * nor checks one from the other.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_fellow_info")]
  public partial class pb_fellow_info : IExtensible
  {

    /// <summary>
    /// id and player_id are separate values. Beyond storing player_id, the class does not tie a
    /// fellow to its owner.
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _player_id;
    [ProtoMember(2, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private int _type_id;
    [ProtoMember(3, IsRequired = true, Name=@"type_id", DataFormat = DataFormat.TwosComplement)]
    public int type_id
    {
      get { return _type_id; }
      set { _type_id = value; }
    }
    private int _color;
    [ProtoMember(4, IsRequired = true, Name=@"color", DataFormat = DataFormat.TwosComplement)]
    public int color
    {
      get { return _color; }
      set { _color = value; }
    }
    private int _career;
    [ProtoMember(5, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public int career
    {
      get { return _career; }
      set { _career = value; }
    }
    private int _level;
    [ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _exp;
    [ProtoMember(7, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// exp_limit is stored independently of exp. A fellow with exp 120 and exp_limit 100 is carried
    /// unchanged, so any level-up rule lives outside this message.
    /// </summary>
    private int _exp_limit;
    [ProtoMember(8, IsRequired = true, Name=@"exp_limit", DataFormat = DataFormat.TwosComplement)]
    public int exp_limit
    {
      get { return _exp_limit; }
      set { _exp_limit = value; }
    }
    private int _star;
    [ProtoMember(9, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
    public int star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// Tags 10 to 13 hold four base attributes and tags 14 to 25 hold combat values. Each is a
    /// plain int with no range check, and a negative value encodes as a ten-byte varint.
    /// </summary>
    private int _str;
    [ProtoMember(10, IsRequired = true, Name=@"str", DataFormat = DataFormat.TwosComplement)]
    public int str
    {
      get { return _str; }
      set { _str = value; }
    }
    private int _dex;
    [ProtoMember(11, IsRequired = true, Name=@"dex", DataFormat = DataFormat.TwosComplement)]
    public int dex
    {
      get { return _dex; }
      set { _dex = value; }
    }
    private int _intel;
    [ProtoMember(12, IsRequired = true, Name=@"intel", DataFormat = DataFormat.TwosComplement)]
    public int intel
    {
      get { return _intel; }
      set { _intel = value; }
    }
    private int _endu;
    [ProtoMember(13, IsRequired = true, Name=@"endu", DataFormat = DataFormat.TwosComplement)]
    public int endu
    {
      get { return _endu; }
      set { _endu = value; }
    }
    private int _hp;
    [ProtoMember(14, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _mp;
    [ProtoMember(15, IsRequired = true, Name=@"mp", DataFormat = DataFormat.TwosComplement)]
    public int mp
    {
      get { return _mp; }
      set { _mp = value; }
    }
    /// <summary>
    /// This class does not order min_damage and max_damage, so a message with min above max is
    /// accepted as is.
    /// </summary>
    private int _min_damage;
    [ProtoMember(16, IsRequired = true, Name=@"min_damage", DataFormat = DataFormat.TwosComplement)]
    public int min_damage
    {
      get { return _min_damage; }
      set { _min_damage = value; }
    }
    private int _max_damage;
    [ProtoMember(17, IsRequired = true, Name=@"max_damage", DataFormat = DataFormat.TwosComplement)]
    public int max_damage
    {
      get { return _max_damage; }
      set { _max_damage = value; }
    }
    private int _armor;
    [ProtoMember(18, IsRequired = true, Name=@"armor", DataFormat = DataFormat.TwosComplement)]
    public int armor
    {
      get { return _armor; }
      set { _armor = value; }
    }
    private int _phy_def;
    [ProtoMember(19, IsRequired = true, Name=@"phy_def", DataFormat = DataFormat.TwosComplement)]
    public int phy_def
    {
      get { return _phy_def; }
      set { _phy_def = value; }
    }
    private int _mag_def;
    [ProtoMember(20, IsRequired = true, Name=@"mag_def", DataFormat = DataFormat.TwosComplement)]
    public int mag_def
    {
      get { return _mag_def; }
      set { _mag_def = value; }
    }
    private int _crit;
    [ProtoMember(21, IsRequired = true, Name=@"crit", DataFormat = DataFormat.TwosComplement)]
    public int crit
    {
      get { return _crit; }
      set { _crit = value; }
    }
    private int _hit;
    [ProtoMember(22, IsRequired = true, Name=@"hit", DataFormat = DataFormat.TwosComplement)]
    public int hit
    {
      get { return _hit; }
      set { _hit = value; }
    }
    private int _dodge;
    [ProtoMember(23, IsRequired = true, Name=@"dodge", DataFormat = DataFormat.TwosComplement)]
    public int dodge
    {
      get { return _dodge; }
      set { _dodge = value; }
    }
    private int _tenacity;
    [ProtoMember(24, IsRequired = true, Name=@"tenacity", DataFormat = DataFormat.TwosComplement)]
    public int tenacity
    {
      get { return _tenacity; }
      set { _tenacity = value; }
    }
    private int _mp_rec;
    [ProtoMember(25, IsRequired = true, Name=@"mp_rec", DataFormat = DataFormat.TwosComplement)]
    public int mp_rec
    {
      get { return _mp_rec; }
      set { _mp_rec = value; }
    }
    /// <summary>
    /// Team ids form an unpacked repeated int under tag 26, so each id carries its own tag. The
    /// list has no setter, and merging into a reused instance appends to it.
    /// </summary>
    private readonly List<int> _teams = new List<int>();
    [ProtoMember(26, Name=@"teams", DataFormat = DataFormat.TwosComplement)]
    public List<int> teams
    {
      get { return _teams; }
    }

    /// <summary>
    /// fight_force is carried as a value in its own right. Nothing here computes it from the
    /// attribute fields above.
    /// </summary>
    private int _fight_force;
    [ProtoMember(27, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    private int _exp_provide;
    [ProtoMember(28, IsRequired = true, Name=@"exp_provide", DataFormat = DataFormat.TwosComplement)]
    public int exp_provide
    {
      get { return _exp_provide; }
      set { _exp_provide = value; }
    }
    private int _star_exp;
    [ProtoMember(29, IsRequired = true, Name=@"star_exp", DataFormat = DataFormat.TwosComplement)]
    public int star_exp
    {
      get { return _star_exp; }
      set { _star_exp = value; }
    }
    private int _color_exp;
    [ProtoMember(30, IsRequired = true, Name=@"color_exp", DataFormat = DataFormat.TwosComplement)]
    public int color_exp
    {
      get { return _color_exp; }
      set { _color_exp = value; }
    }
    /// <summary>
    /// skills, equips and halo are lists of nested messages under tags 31 to 33, and each element
    /// is length-delimited. equips holds com_pb_goods_info entries.
    /// </summary>
    private readonly List<pb_fellow_skill_info> _skills = new List<pb_fellow_skill_info>();
    [ProtoMember(31, Name=@"skills", DataFormat = DataFormat.Default)]
    public List<pb_fellow_skill_info> skills
    {
      get { return _skills; }
    }

    private readonly List<com_pb_goods_info> _equips = new List<com_pb_goods_info>();
    [ProtoMember(32, Name=@"equips", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> equips
    {
      get { return _equips; }
    }

    /// <summary>
    /// pb_fellow_halo_info declares no fields, so each halo entry holds only what its extension
    /// object keeps. The number of entries is still preserved, since each one is written as its own
    /// zero-or-more-byte submessage.
    /// </summary>
    private readonly List<pb_fellow_halo_info> _halo = new List<pb_fellow_halo_info>();
    [ProtoMember(33, Name=@"halo", DataFormat = DataFormat.Default)]
    public List<pb_fellow_halo_info> halo
    {
      get { return _halo; }
    }

    /// <summary>
    /// star_time_remain sits at tag 34, after the lists. protobuf-net orders output by tag, so it
    /// is written last among the declared members.
    /// </summary>
    private int _star_time_remain;
    [ProtoMember(34, IsRequired = true, Name=@"star_time_remain", DataFormat = DataFormat.TwosComplement)]
    public int star_time_remain
    {
      get { return _star_time_remain; }
      set { _star_time_remain = value; }
    }
    /// <summary>
    /// Fields under tags this class does not declare are kept here, so they survive a read followed
    /// by a re-write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
