/*
 * Same field layout as shop_info_reply: result (1), shop_id (2) and a repeated pb_goods_shop_info
 * list (3). The two int fields are required and written as varints. List entries are nested
 * length-delimited messages.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"shop_refresh_reply")]
  public partial class shop_refresh_reply : IExtensible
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
    /// <summary>
    /// Exposed without a setter so the deserialiser fills this instance. Each incoming field-3
    /// entry is added and none is replaced.
    /// </summary>
    private readonly List<pb_goods_shop_info> _shop_info = new List<pb_goods_shop_info>();
    [ProtoMember(3, Name=@"shop_info", DataFormat = DataFormat.Default)]
    public List<pb_goods_shop_info> shop_info
    {
      get { return _shop_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
