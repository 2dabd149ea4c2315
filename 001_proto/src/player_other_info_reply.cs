/*
 * Returns a result code, one player record and a repeated list of goods records. The first two are
 * required fields 1 and 2, while goods_list is a repeated field 3 that protobuf-net fills by
 * appending while reading.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"player_other_info_reply")]
  public partial class player_other_info_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private com_pb_player_info _player;
    [ProtoMember(2, IsRequired = true, Name=@"player", DataFormat = DataFormat.Default)]
    public com_pb_player_info player
    {
      get { return _player; }
      set { _player = value; }
    }
    /// <summary>
    /// Each element is written as its own length-delimited record with tag byte 0x1A, so three
    /// goods produce three such records.
    /// </summary>
    private readonly List<com_pb_goods_info> _goods_list = new List<com_pb_goods_info>();
    [ProtoMember(3, Name=@"goods_list", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> goods_list
    {
      get { return _goods_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
