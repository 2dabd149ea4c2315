/*
 * A protobuf-net message of three required varint ints, type_id, num and coin, under tags 1 to 3.
 * The class only stores these values and computes nothing from them.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_sell_goods_info")]
  public partial class pb_sell_goods_info : IExtensible
  {

    private int _type_id;
    [ProtoMember(1, IsRequired = true, Name=@"type_id", DataFormat = DataFormat.TwosComplement)]
    public int type_id
    {
      get { return _type_id; }
      set { _type_id = value; }
    }
    private int _num;
    [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Stored as given. Because the format is TwosComplement, a negative coin costs ten bytes on
    /// the wire.
    /// </summary>
    private int _coin;
    [ProtoMember(3, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
    public int coin
    {
      get { return _coin; }
      set { _coin = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
