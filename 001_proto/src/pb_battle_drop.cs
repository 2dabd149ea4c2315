/*
 * Describes one dropped item by type id, color, count and sell coin. pb_battle_info and
 * pb_battle_info's batch counterpart pb_batch_battle_info both use it for their drop lists, so
 * changing its tags affects both.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_battle_drop")]
  public partial class pb_battle_drop : IExtensible
  {

    private int _drop_type_id;
    [ProtoMember(1, IsRequired = true, Name=@"drop_type_id", DataFormat = DataFormat.TwosComplement)]
    public int drop_type_id
    {
      get { return _drop_type_id; }
      set { _drop_type_id = value; }
    }
    private int _color;
    [ProtoMember(2, IsRequired = true, Name=@"color", DataFormat = DataFormat.TwosComplement)]
    public int color
    {
      get { return _color; }
      set { _color = value; }
    }
    /// <summary>
    /// num and sell_coin are stored independently and no total is computed. For example, 3 items at
    /// 10 coin stay stored as 3 and 10.
    /// </summary>
    private int _num;
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _sell_coin;
    [ProtoMember(4, IsRequired = true, Name=@"sell_coin", DataFormat = DataFormat.TwosComplement)]
    public int sell_coin
    {
      get { return _sell_coin; }
      set { _sell_coin = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
