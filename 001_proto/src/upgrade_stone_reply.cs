/*
 * Reply with required varints result (1) and cur_stone_id (2), plus new_info, a repeated field 3
 * of com_pb_goods_info sub-messages.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"upgrade_stone_reply")]
  public partial class upgrade_stone_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _cur_stone_id;
    [ProtoMember(2, IsRequired = true, Name=@"cur_stone_id", DataFormat = DataFormat.TwosComplement)]
    public int cur_stone_id
    {
      get { return _cur_stone_id; }
      set { _cur_stone_id = value; }
    }
    /// <summary>
    /// Getter-only: the deserialiser adds each field-3 entry here in wire order. An empty list
    /// writes no field 3, leaving only the two ints and any extension data.
    /// </summary>
    private readonly List<com_pb_goods_info> _new_info = new List<com_pb_goods_info>();
    [ProtoMember(3, Name=@"new_info", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> new_info
    {
      get { return _new_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
