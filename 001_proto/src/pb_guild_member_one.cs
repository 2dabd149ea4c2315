/*
 * A protobuf-net message of ten required fields under tags 1 to 10, in declaration order: eight
 * varint ints and two strings, nick and last_login_time. It is flat, with no lists or nested
 * messages. Any field with a tag above 10 is kept in the extension object, so it survives a round
 * trip.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_guild_member_one")]
  public partial class pb_guild_member_one : IExtensible
  {

    private int _player_id;
    [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _nick;
    [ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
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
    private int _level;
    [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _guild_pos;
    [ProtoMember(6, IsRequired = true, Name=@"guild_pos", DataFormat = DataFormat.TwosComplement)]
    public int guild_pos
    {
      get { return _guild_pos; }
      set { _guild_pos = value; }
    }
    /// <summary>
    /// Unlike the int time fields elsewhere in the document, this time travels as a length-prefixed
    /// string. Any parsing into a date happens outside this class, so a value that cannot be parsed
    /// still deserializes.
    /// </summary>
    private string _last_login_time;
    [ProtoMember(7, IsRequired = true, Name=@"last_login_time", DataFormat = DataFormat.Default)]
    public string last_login_time
    {
      get { return _last_login_time; }
      set { _last_login_time = value; }
    }
    private int _fight_force;
    [ProtoMember(8, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    /// <summary>
    /// online_flag and contri_active are ints, not bools, so values other than 0 and 1 pass through
    /// unchanged.
    /// </summary>
    private int _online_flag;
    [ProtoMember(9, IsRequired = true, Name=@"online_flag", DataFormat = DataFormat.TwosComplement)]
    public int online_flag
    {
      get { return _online_flag; }
      set { _online_flag = value; }
    }
    /// <summary>
    /// Tag 10's key is 0x50, one byte, and keys stay single-byte up to tag 15.
    /// </summary>
    private int _contri_active;
    [ProtoMember(10, IsRequired = true, Name=@"contri_active", DataFormat = DataFormat.TwosComplement)]
    public int contri_active
    {
      get { return _contri_active; }
      set { _contri_active = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
