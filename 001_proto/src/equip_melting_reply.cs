/*
 * Reply giving a required integer result (tag 1), a repeated com_pb_goods_info list new_info (tag
 * 2) and a required integer new_points (tag 3).
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"equip_melting_reply")]
  public partial class equip_melting_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list has only a getter, so entries are added in place rather than the list being
    /// replaced.
    /// </summary>
    private readonly List<com_pb_goods_info> _new_info = new List<com_pb_goods_info>();
    [ProtoMember(2, Name=@"new_info", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> new_info
    {
      get { return _new_info; }
    }

    private int _new_points;
    /// <summary>
    /// Required, so new_points is sent even at 0; a value of 300 takes the two varint bytes 0xAC
    /// 0x02 after tag 0x18.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"new_points", DataFormat = DataFormat.TwosComplement)]
    public int new_points
    {
      get { return _new_points; }
      set { _new_points = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
