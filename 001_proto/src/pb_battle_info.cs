/*
 * Carries the outcome of one battle: its length, the pb_battle_unit participants, a result code, a
 * sequence of pb_battle_once rounds, and experience, coin and drop rewards. Three repeated members
 * hold nested messages, and four scalars are required varints. info_list is written in list order,
 * so a reader replaying it sees rounds in the order the sender added them.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_battle_info")]
  public partial class pb_battle_info : IExtensible
  {

    private int _last_seconds;
    [ProtoMember(1, IsRequired = true, Name=@"last_seconds", DataFormat = DataFormat.TwosComplement)]
    public int last_seconds
    {
      get { return _last_seconds; }
      set { _last_seconds = value; }
    }
    /// <summary>
    /// units, info_list and drop_list have no setters, and protobuf-net adds the items it reads
    /// into these same list instances.
    /// </summary>
    private readonly List<pb_battle_unit> _units = new List<pb_battle_unit>();
    [ProtoMember(2, Name=@"units", DataFormat = DataFormat.Default)]
    public List<pb_battle_unit> units
    {
      get { return _units; }
    }

    private int _battle_result;
    [ProtoMember(3, IsRequired = true, Name=@"battle_result", DataFormat = DataFormat.TwosComplement)]
    public int battle_result
    {
      get { return _battle_result; }
      set { _battle_result = value; }
    }
    /// <summary>
    /// Each round is a length-delimited submessage that contains its own attack, buffer and status
    /// lists, so this list dominates the message size.
    /// </summary>
    private readonly List<pb_battle_once> _info_list = new List<pb_battle_once>();
    [ProtoMember(4, Name=@"info_list", DataFormat = DataFormat.Default)]
    public List<pb_battle_once> info_list
    {
      get { return _info_list; }
    }

    private int _exp;
    [ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _coin;
    [ProtoMember(6, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    private readonly List<pb_battle_drop> _drop_list = new List<pb_battle_drop>();
    [ProtoMember(7, Name=@"drop_list", DataFormat = DataFormat.Default)]
    public List<pb_battle_drop> drop_list
    {
      get { return _drop_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
