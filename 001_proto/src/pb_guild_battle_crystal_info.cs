/*
 * A protobuf-net message of seven required varint ints under tags 1 to 7, in declaration order.
 * Two pairs sit side by side: role_total_hp with role_cur_hp, and round with role_max_round. The
 * class enforces no relation between them, such as the current value not exceeding the total, so
 * any such check lies with whoever sets the values.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_guild_battle_crystal_info")]
  public partial class pb_guild_battle_crystal_info : IExtensible
  {

    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _round;
    [ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    private int _remain_seconds;
    [ProtoMember(3, IsRequired = true, Name=@"remain_seconds", DataFormat = DataFormat.TwosComplement)]
    public int remain_seconds
    {
      get { return _remain_seconds; }
      set { _remain_seconds = value; }
    }
    /// <summary>
    /// An int rather than a bool, so any value, not just 0 and 1, passes through unchanged.
    /// </summary>
    private int _is_join_battle;
    [ProtoMember(4, IsRequired = true, Name=@"is_join_battle", DataFormat = DataFormat.TwosComplement)]
    public int is_join_battle
    {
      get { return _is_join_battle; }
      set { _is_join_battle = value; }
    }
    /// <summary>
    /// A value of 128 or more takes two or more varint bytes. For example, 300 is written as AC 02
    /// after key 0x28.
    /// </summary>
    private int _role_total_hp;
    [ProtoMember(5, IsRequired = true, Name=@"role_total_hp", DataFormat = DataFormat.TwosComplement)]
    public int role_total_hp
    {
      get { return _role_total_hp; }
      set { _role_total_hp = value; }
    }
    private int _role_cur_hp;
    [ProtoMember(6, IsRequired = true, Name=@"role_cur_hp", DataFormat = DataFormat.TwosComplement)]
    public int role_cur_hp
    {
      get { return _role_cur_hp; }
      set { _role_cur_hp = value; }
    }
    private int _role_max_round;
    [ProtoMember(7, IsRequired = true, Name=@"role_max_round", DataFormat = DataFormat.TwosComplement)]
    public int role_max_round
    {
      get { return _role_max_round; }
      set { _role_max_round = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
