/*
 * Carries one shop entry as a protobuf-net message of seven int fields, numbered 1 to 7. The
 * ProtoMember number, not the property name, identifies each field on the wire. Each field is
 * required, so it is written even when it holds zero, and all are plain varints.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_shop_goods")]
  public partial class pb_shop_goods : IExtensible
  {

    private int _shop_goods_id;
    [ProtoMember(1, IsRequired = true, Name=@"shop_goods_id", DataFormat = DataFormat.TwosComplement)]
    public int shop_goods_id
    {
      get { return _shop_goods_id; }
      set { _shop_goods_id = value; }
    }
    private int _goods_tid;
    [ProtoMember(2, IsRequired = true, Name=@"goods_tid", DataFormat = DataFormat.TwosComplement)]
    public int goods_tid
    {
      get { return _goods_tid; }
      set { _goods_tid = value; }
    }
    private int _goods_color;
    [ProtoMember(3, IsRequired = true, Name=@"goods_color", DataFormat = DataFormat.TwosComplement)]
    public int goods_color
    {
      get { return _goods_color; }
      set { _goods_color = value; }
    }
    private int _num;
    [ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _price_type;
    [ProtoMember(5, IsRequired = true, Name=@"price_type", DataFormat = DataFormat.TwosComplement)]
    public int price_type
    {
      get { return _price_type; }
      set { _price_type = value; }
    }
    private int _price;
    [ProtoMember(6, IsRequired = true, Name=@"price", DataFormat = DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// Varint size depends on the value: a cut_off of 5 takes one byte, 300 takes two (0xAC 0x02),
    /// and any negative value takes ten, because TwosComplement does not zigzag.
    /// </summary>
    private int _cut_off;
    [ProtoMember(7, IsRequired = true, Name=@"cut_off", DataFormat = DataFormat.TwosComplement)]
    public int cut_off
    {
      get { return _cut_off; }
      set { _cut_off = value; }
    }
    /// <summary>
    /// Holds fields that the contract does not declare, so they survive a read-then-write round
    /// trip; GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
