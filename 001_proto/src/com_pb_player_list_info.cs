/*
 * Describes one player entry for a list as a protobuf-net message: required ints and strings at
 * tags 1 to 12, plus a repeated fellow field of com_pb_list_fellow at tag 10. On read, the
 * serializer fills the existing fellow list rather than replacing it, and it sets the other fields
 * through their setters.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_player_list_info")]
  public partial class com_pb_player_list_info : IExtensible
  {

    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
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
    /// <summary>
    /// Spelled title_id here and placed at tag 5, whereas com_pb_player_info uses titlt_id at tag
    /// 52; each message numbers its own fields.
    /// </summary>
    private int _title_id;
    [ProtoMember(5, IsRequired = true, Name=@"title_id", DataFormat = DataFormat.TwosComplement)]
    public int title_id
    {
      get { return _title_id; }
      set { _title_id = value; }
    }
    private int _rank;
    [ProtoMember(6, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _fight_force;
    [ProtoMember(7, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    private string _self_desc;
    [ProtoMember(8, IsRequired = true, Name=@"self_desc", DataFormat = DataFormat.Default)]
    public string self_desc
    {
      get { return _self_desc; }
      set { _self_desc = value; }
    }
    private int _level;
    [ProtoMember(9, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Getter-only and readonly, so deserialization appends each com_pb_list_fellow to this list,
    /// and merging data into an instance that already holds fellows adds to them. The field is not
    /// IsRequired, so an empty list writes nothing. Each entry is a length-delimited sub-message
    /// under key (10 &lt;&lt; 3) | 2 = 0x52, written in list order.
    /// </summary>
    private readonly List<com_pb_list_fellow> _fellow = new List<com_pb_list_fellow>();
    [ProtoMember(10, Name=@"fellow", DataFormat = DataFormat.Default)]
    public List<com_pb_list_fellow> fellow
    {
      get { return _fellow; }
    }

    private int _guild_id;
    [ProtoMember(11, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    /// <summary>
    /// String at tag 12, written as length-delimited UTF-8 after key 0x62.
    /// </summary>
    private string _guild_name;
    [ProtoMember(12, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
