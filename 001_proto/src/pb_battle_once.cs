/*
 * Describes one action within a battle: the attacker, the skill used, the resulting damages and
 * buffers, and the status changes before and after. pb_battle_info holds these in info_list. Four
 * list members hold nested messages, and four integers are required varints. The pre and post
 * change lists share the pb_status_change type but use separate tags, 3 and 8, so entries for one
 * never land in the other.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_battle_once")]
  public partial class pb_battle_once : IExtensible
  {

    private int _battle_index;
    [ProtoMember(1, IsRequired = true, Name=@"battle_index", DataFormat = DataFormat.TwosComplement)]
    public int battle_index
    {
      get { return _battle_index; }
      set { _battle_index = value; }
    }
    private int _attacker_id;
    [ProtoMember(2, IsRequired = true, Name=@"attacker_id", DataFormat = DataFormat.TwosComplement)]
    public int attacker_id
    {
      get { return _attacker_id; }
      set { _attacker_id = value; }
    }
    /// <summary>
    /// This list is kept apart from post_battle_change only by its tag. Swapping the tags would
    /// swap their meaning for existing peers.
    /// </summary>
    private readonly List<pb_status_change> _pre_battle_change = new List<pb_status_change>();
    [ProtoMember(3, Name=@"pre_battle_change", DataFormat = DataFormat.Default)]
    public List<pb_status_change> pre_battle_change
    {
      get { return _pre_battle_change; }
    }

    /// <summary>
    /// skip_battle is an int, not a bool. Any non-zero value passes through as is, and the class
    /// does not interpret it.
    /// </summary>
    private int _skip_battle;
    [ProtoMember(4, IsRequired = true, Name=@"skip_battle", DataFormat = DataFormat.TwosComplement)]
    public int skip_battle
    {
      get { return _skip_battle; }
      set { _skip_battle = value; }
    }
    private int _attacker_skill;
    [ProtoMember(5, IsRequired = true, Name=@"attacker_skill", DataFormat = DataFormat.TwosComplement)]
    public int attacker_skill
    {
      get { return _attacker_skill; }
      set { _attacker_skill = value; }
    }
    /// <summary>
    /// Damage entries keep the order in which they were added or read.
    /// </summary>
    private readonly List<pb_attack_damage> _attack_list = new List<pb_attack_damage>();
    [ProtoMember(6, Name=@"attack_list", DataFormat = DataFormat.Default)]
    public List<pb_attack_damage> attack_list
    {
      get { return _attack_list; }
    }

    private readonly List<pb_battle_buffer> _buffer_list = new List<pb_battle_buffer>();
    [ProtoMember(7, Name=@"buffer_list", DataFormat = DataFormat.Default)]
    public List<pb_battle_buffer> buffer_list
    {
      get { return _buffer_list; }
    }

    private readonly List<pb_status_change> _post_battle_change = new List<pb_status_change>();
    [ProtoMember(8, Name=@"post_battle_change", DataFormat = DataFormat.Default)]
    public List<pb_status_change> post_battle_change
    {
      get { return _post_battle_change; }
    }

    private int _battle_circul;
    [ProtoMember(9, IsRequired = true, Name=@"battle_circul", DataFormat = DataFormat.TwosComplement)]
    public int battle_circul
    {
      get { return _battle_circul; }
      set { _battle_circul = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
