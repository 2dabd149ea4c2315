/*
 * Returns a battle outcome: required ints result and battle_type at tags 1 and 2, then two
 * repeated lists, pb_battle_info at tag 3 and com_pb_goods_info at tag 4.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"battle_reply")]
  public partial class battle_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _battle_type;
    [ProtoMember(2, IsRequired = true, Name=@"battle_type", DataFormat = DataFormat.TwosComplement)]
    public int battle_type
    {
      get { return _battle_type; }
      set { _battle_type = value; }
    }
    /// <summary>
    /// Both lists are readonly, so a reused instance keeps its earlier items; deserializing into it
    /// appends rather than replaces.
    /// </summary>
    private readonly List<pb_battle_info> _battle_infos = new List<pb_battle_info>();
    [ProtoMember(3, Name=@"battle_infos", DataFormat = DataFormat.Default)]
    public List<pb_battle_info> battle_infos
    {
      get { return _battle_infos; }
    }

    /// <summary>
    /// new_goods follows battle_infos in tag order; either list may be empty, and an empty one adds
    /// no bytes.
    /// </summary>
    private readonly List<com_pb_goods_info> _new_goods = new List<com_pb_goods_info>();
    [ProtoMember(4, Name=@"new_goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> new_goods
    {
      get { return _new_goods; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
