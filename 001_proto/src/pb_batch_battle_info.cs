/*
 * Summarizes a batch of battles in one dungeon: the duration, battle and win counts, experience,
 * level before and after, coin, and a list of pb_battle_drop items. The eight scalar fields are
 * required varints, written even when zero. Drops are nested messages under tag 9. Nothing here
 * links win to total_battle or new_level to old_level; each field is set on its own.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_batch_battle_info")]
  public partial class pb_batch_battle_info : IExtensible
  {

    private int _battle_duration;
    [ProtoMember(1, IsRequired = true, Name=@"battle_duration", DataFormat = DataFormat.TwosComplement)]
    public int battle_duration
    {
      get { return _battle_duration; }
      set { _battle_duration = value; }
    }
    private int _dungeon_id;
    [ProtoMember(2, IsRequired = true, Name=@"dungeon_id", DataFormat = DataFormat.TwosComplement)]
    public int dungeon_id
    {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    private int _total_battle;
    [ProtoMember(3, IsRequired = true, Name=@"total_battle", DataFormat = DataFormat.TwosComplement)]
    public int total_battle
    {
      get { return _total_battle; }
      set { _total_battle = value; }
    }
    /// <summary>
    /// The class does not enforce win &lt;= total_battle. A reader that shows, for example, 3 wins
    /// out of 5 relies on the sender for that.
    /// </summary>
    private int _win;
    [ProtoMember(4, IsRequired = true, Name=@"win", DataFormat = DataFormat.TwosComplement)]
    public int win
    {
      get { return _win; }
      set { _win = value; }
    }
    private int _exp;
    [ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _old_level;
    [ProtoMember(6, IsRequired = true, Name=@"old_level", DataFormat = DataFormat.TwosComplement)]
    public int old_level
    {
      get { return _old_level; }
      set { _old_level = value; }
    }
    private int _new_level;
    [ProtoMember(7, IsRequired = true, Name=@"new_level", DataFormat = DataFormat.TwosComplement)]
    public int new_level
    {
      get { return _new_level; }
      set { _new_level = value; }
    }
    private int _coin;
    [ProtoMember(8, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    /// <summary>
    /// Drops arrive as nested messages. Merging into a reused instance appends to this list instead
    /// of replacing it.
    /// </summary>
    private readonly List<pb_battle_drop> _drops = new List<pb_battle_drop>();
    [ProtoMember(9, Name=@"drops", DataFormat = DataFormat.Default)]
    public List<pb_battle_drop> drops
    {
      get { return _drops; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
