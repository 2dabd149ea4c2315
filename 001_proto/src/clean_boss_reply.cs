/*
 * Protobuf-net message with required ints result, exp and coin at tags 1 to 3, followed by a
 * repeated drop_list at tag 4 and a repeated new_goods at tag 5.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"clean_boss_reply")]
  public partial class clean_boss_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _exp;
    [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _coin;
    [ProtoMember(3, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    /// <summary>
    /// Deserializing into an instance that already holds items appends the new drops after the old
    /// ones, so an instance must have its lists cleared before it is reused.
    /// </summary>
    private readonly List<pb_battle_drop> _drop_list = new List<pb_battle_drop>();
    [ProtoMember(4, Name=@"drop_list", DataFormat = DataFormat.Default)]
    public List<pb_battle_drop> drop_list
    {
      get { return _drop_list; }
    }

    /// <summary>
    /// new_goods entries are full com_pb_goods_info messages, each with its own nested attribute,
    /// stone and top-attribute lists.
    /// </summary>
    private readonly List<com_pb_goods_info> _new_goods = new List<com_pb_goods_info>();
    [ProtoMember(5, Name=@"new_goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> new_goods
    {
      get { return _new_goods; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
