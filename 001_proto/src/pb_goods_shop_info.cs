/*
 * A protobuf-net message with three required varint ints under tags 1 to 3 and a repeated list of
 * nested pb_shop_goods messages under tag 4. Each list entry is serialized by pb_shop_goods's own
 * contract.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_goods_shop_info")]
  public partial class pb_goods_shop_info : IExtensible
  {

    private int _shop_id;
    [ProtoMember(1, IsRequired = true, Name=@"shop_id", DataFormat = DataFormat.TwosComplement)]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    private int _refresh_times;
    [ProtoMember(2, IsRequired = true, Name=@"refresh_times", DataFormat = DataFormat.TwosComplement)]
    public int refresh_times
    {
      get { return _refresh_times; }
      set { _refresh_times = value; }
    }
    private int _luck;
    [ProtoMember(3, IsRequired = true, Name=@"luck", DataFormat = DataFormat.TwosComplement)]
    public int luck
    {
      get { return _luck; }
      set { _luck = value; }
    }
    /// <summary>
    /// Each entry is written as key 0x22 (tag 4, wire type 2), then a length, then the entry's
    /// bytes. The list is never replaced, so deserializing into an existing instance appends.
    /// </summary>
    private readonly List<pb_shop_goods> _shop_goods = new List<pb_shop_goods>();
    [ProtoMember(4, Name=@"shop_goods", DataFormat = DataFormat.Default)]
    public List<pb_shop_goods> shop_goods
    {
      get { return _shop_goods; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
