/*
 * Reply message with six required int fields: result, shop_id, shop_goods_id, goods_type_id, num
 * and luck as fields 1 to 6. A repeated field 7 carries com_pb_goods_info items. The ints go out
 * as varints even when they are 0. The list is written as one nested sub-message per element and
 * is omitted entirely when it is empty.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"shop_buy_reply")]
  public partial class shop_buy_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _shop_id;
    [ProtoMember(2, IsRequired = true, Name=@"shop_id", DataFormat = DataFormat.TwosComplement)]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    private int _shop_goods_id;
    [ProtoMember(3, IsRequired = true, Name=@"shop_goods_id", DataFormat = DataFormat.TwosComplement)]
    public int shop_goods_id
    {
      get { return _shop_goods_id; }
      set { _shop_goods_id = value; }
    }
    private int _goods_type_id;
    [ProtoMember(4, IsRequired = true, Name=@"goods_type_id", DataFormat = DataFormat.TwosComplement)]
    public int goods_type_id
    {
      get { return _goods_type_id; }
      set { _goods_type_id = value; }
    }
    private int _num;
    [ProtoMember(5, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _luck;
    [ProtoMember(6, IsRequired = true, Name=@"luck", DataFormat = DataFormat.TwosComplement)]
    public int luck
    {
      get { return _luck; }
      set { _luck = value; }
    }
    /// <summary>
    /// The list has no setter, so deserialisation appends each field-7 item to this same instance.
    /// Reading into a reused object therefore keeps the items it already held.
    /// </summary>
    private readonly List<com_pb_goods_info> _changed_goods = new List<com_pb_goods_info>();
    [ProtoMember(7, Name=@"changed_goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> changed_goods
    {
      get { return _changed_goods; }
    }

    /// <summary>
    /// Backing store for fields whose numbers this class does not declare. It is created on first
    /// use so those fields can be written back out.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
