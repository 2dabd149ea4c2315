/*
 * A protobuf-net message with four required ints, one required string and a repeated int list. The
 * tags run 1, 2, 3, 5, 6 and 7. Nothing here maps tag 4, so a field 4 on the wire is kept in the
 * extension object rather than in a property.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_gb_team_member_info")]
  public partial class pb_gb_team_member_info : IExtensible
  {

    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    /// <summary>
    /// Strings use the Default format: UTF-8 bytes with a length prefix, written after key 0x12
    /// (tag 2, wire type 2).
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _sex;
    [ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _career;
    [ProtoMember(5, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public int career
    {
      get { return _career; }
      set { _career = value; }
    }
    private int _fight_force;
    [ProtoMember(6, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    /// <summary>
    /// Readonly with no setter, so callers fill it with Add, and deserializing into an existing
    /// instance appends to what is already here. Without IsPacked each element gets its own tag-7
    /// key, so the list [3, 4] is written as 38 03 38 04.
    /// </summary>
    private readonly List<int> _skill_ids = new List<int>();
    [ProtoMember(7, Name=@"skill_ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> skill_ids
    {
      get { return _skill_ids; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
