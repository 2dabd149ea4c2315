/*
 * A protobuf-net message of nine required fields: eight varint ints and one string, name, under
 * tag 3. The tags run 1 to 9 in declaration order, so every key fits in one byte, from 0x08 for
 * rank_type to 0x48 for sex.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_guild_battle_crystal_rank")]
  public partial class pb_guild_battle_crystal_rank : IExtensible
  {

    private int _rank_type;
    [ProtoMember(1, IsRequired = true, Name=@"rank_type", DataFormat = DataFormat.TwosComplement)]
    public int rank_type
    {
      get { return _rank_type; }
      set { _rank_type = value; }
    }
    private int _id;
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A length-prefixed UTF-8 string under key 0x1A. Non-ASCII characters take two to four bytes
    /// each, so the length prefix counts bytes, not characters.
    /// </summary>
    private string _name;
    [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _level;
    [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// max_round and round arrive as separate fields, and the class keeps no relation between them.
    /// rank is another independent int.
    /// </summary>
    private int _max_round;
    [ProtoMember(5, IsRequired = true, Name=@"max_round", DataFormat = DataFormat.TwosComplement)]
    public int max_round
    {
      get { return _max_round; }
      set { _max_round = value; }
    }
    private int _round;
    [ProtoMember(6, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    private int _rank;
    [ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _career;
    [ProtoMember(8, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public int career
    {
      get { return _career; }
      set { _career = value; }
    }
    private int _sex;
    [ProtoMember(9, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// Tags 10 and above are not mapped here, so any such fields from the sender are stored in this
    /// object and written back out unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
