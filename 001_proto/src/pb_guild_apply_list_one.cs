/*
 * A protobuf-net message of seven required fields: six varint ints and one string, nick, at tag 2.
 * The tags run 1 to 7 in declaration order, and protobuf-net writes the fields in that tag order.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_guild_apply_list_one")]
  public partial class pb_guild_apply_list_one : IExtensible
  {

    private int _player_id;
    [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    /// <summary>
    /// Written as UTF-8 with a length prefix, so a nick of 4 ASCII characters costs 6 bytes: key
    /// 0x12, length 4, then the text.
    /// </summary>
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
    /// <summary>
    /// Carried as a 32-bit int, not a date type, so it holds values only up to 2147483647. A
    /// negative value would take ten bytes as a varint.
    /// </summary>
    private int _apply_time;
    [ProtoMember(6, IsRequired = true, Name=@"apply_time", DataFormat = DataFormat.TwosComplement)]
    public int apply_time
    {
      get { return _apply_time; }
      set { _apply_time = value; }
    }
    private int _fight_force;
    [ProtoMember(7, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
