/*
 * Records one damage entry as five required integers; pb_battle_once holds a list of these in
 * attack_list. The class only stores the values, and each one travels as a varint.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_attack_damage")]
  public partial class pb_attack_damage : IExtensible
  {

    /// <summary>
    /// index is carried as data only. The order of entries in attack_list is the order in which
    /// they were added or read, whatever this value holds.
    /// </summary>
    private int _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _target_id;
    [ProtoMember(2, IsRequired = true, Name=@"target_id", DataFormat = DataFormat.TwosComplement)]
    public int target_id
    {
      get { return _target_id; }
      set { _target_id = value; }
    }
    /// <summary>
    /// Negative damage is accepted and is encoded as a ten-byte varint under TwosComplement.
    /// </summary>
    private int _damage;
    [ProtoMember(3, IsRequired = true, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private int _damage_type;
    [ProtoMember(4, IsRequired = true, Name=@"damage_type", DataFormat = DataFormat.TwosComplement)]
    public int damage_type
    {
      get { return _damage_type; }
      set { _damage_type = value; }
    }
    private int _damage_reason;
    [ProtoMember(5, IsRequired = true, Name=@"damage_reason", DataFormat = DataFormat.TwosComplement)]
    public int damage_reason
    {
      get { return _damage_reason; }
      set { _damage_reason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
