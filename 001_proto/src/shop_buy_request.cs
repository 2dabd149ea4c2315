/*
 * Request naming a shop and an item in it: shop_id as field 1 and shop_goods_id as field 2, both
 * required varints. Example: shop_id 3 and shop_goods_id 7 encode as 08 03 10 07.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"shop_buy_request")]
  public partial class shop_buy_request : IExtensible
  {

    private int _shop_id;
    [ProtoMember(1, IsRequired = true, Name=@"shop_id", DataFormat = DataFormat.TwosComplement)]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    private int _shop_goods_id;
    [ProtoMember(2, IsRequired = true, Name=@"shop_goods_id", DataFormat = DataFormat.TwosComplement)]
    public int shop_goods_id
    {
      get { return _shop_goods_id; }
      set { _shop_goods_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
