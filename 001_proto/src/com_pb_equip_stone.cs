/*
 * Protobuf-net sub-message with three required ints at tags 1 to 3: hole, stone_id and stone_tid.
 * com_pb_goods_info holds a repeated list of them as stones.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_equip_stone")]
  public partial class com_pb_equip_stone : IExtensible
  {

    private int _hole;
    [ProtoMember(1, IsRequired = true, Name=@"hole", DataFormat = DataFormat.TwosComplement)]
    public int hole
    {
      get { return _hole; }
      set { _hole = value; }
    }
    private int _stone_id;
    /// <summary>
    /// stone_id and stone_tid are distinct fields at tags 2 and 3. Both are written every time, and
    /// this class does not relate their values.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"stone_id", DataFormat = DataFormat.TwosComplement)]
    public int stone_id
    {
      get { return _stone_id; }
      set { _stone_id = value; }
    }
    private int _stone_tid;
    [ProtoMember(3, IsRequired = true, Name=@"stone_tid", DataFormat = DataFormat.TwosComplement)]
    public int stone_tid
    {
      get { return _stone_tid; }
      set { _stone_tid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
