/*
 * Describes one battle participant: ids, display name, type, sex, career, level, hp and mp.
 * pb_battle_info lists these in units, and pb_battle_buffer also carries a unit_id. Every value
 * except name is a required varint.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_battle_unit")]
  public partial class pb_battle_unit : IExtensible
  {

    private int _unit_id;
    [ProtoMember(1, IsRequired = true, Name=@"unit_id", DataFormat = DataFormat.TwosComplement)]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    /// <summary>
    /// unit_id and orig_id are separate fields with no link enforced here. A unit read from the
    /// wire keeps both exactly as sent.
    /// </summary>
    private int _orig_id;
    [ProtoMember(2, IsRequired = true, Name=@"orig_id", DataFormat = DataFormat.TwosComplement)]
    public int orig_id
    {
      get { return _orig_id; }
      set { _orig_id = value; }
    }
    /// <summary>
    /// name is the only string. It is null on a new instance until set or read, and protobuf-net
    /// writes it as length-delimited UTF-8.
    /// </summary>
    private string _name;
    [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _type;
    [ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _sex;
    [ProtoMember(5, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _career;
    [ProtoMember(6, IsRequired = true, Name=@"career", DataFormat = DataFormat.TwosComplement)]
    public int career
    {
      get { return _career; }
      set { _career = value; }
    }
    private int _level;
    [ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _hp;
    [ProtoMember(8, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _mp;
    [ProtoMember(9, IsRequired = true, Name=@"mp", DataFormat = DataFormat.TwosComplement)]
    public int mp
    {
      get { return _mp; }
      set { _mp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
