/*
 * A protobuf-net message of eight required fields under tags 1 to 8: six varint ints and two
 * strings, guild_name and master_name. It is a flat summary with no lists or nested messages, so a
 * whole entry serializes as eight keyed values in tag order.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_guild_list_one")]
  public partial class pb_guild_list_one : IExtensible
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
    /// member_num and member_max travel as independent ints, and the class does not keep member_num
    /// at or below member_max.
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
    private int _create_time;
    [ProtoMember(5, IsRequired = true, Name=@"create_time", DataFormat = DataFormat.TwosComplement)]
    public int create_time
    {
      get { return _create_time; }
      set { _create_time = value; }
    }
    private int _level;
    [ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// rank is just the int received, and this class neither keeps nor checks any ordering among
    /// entries.
    /// </summary>
    private int _rank;
    [ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// A length-prefixed UTF-8 string under key 0x42, the last mapped tag. Unknown tags go to the
    /// extension object.
    /// </summary>
    private string _master_name;
    [ProtoMember(8, IsRequired = true, Name=@"master_name", DataFormat = DataFormat.Default)]
    public string master_name
    {
      get { return _master_name; }
      set { _master_name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
