/*
 * Reply with two required varints, result (1) and star_change (2), and two repeated sub-message
 * lists: new_fellow of pb_fellow_info (3) and changed_goods of com_pb_goods_info (4). The lists
 * have no setter and are filled in place.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"star_fellow_reply")]
  public partial class star_fellow_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// TwosComplement stores a signed value as a plain varint. A negative star_change costs ten
    /// bytes on the wire, while a value from 0 to 127 costs one.
    /// </summary>
    private int _star_change;
    [ProtoMember(2, IsRequired = true, Name=@"star_change", DataFormat = DataFormat.TwosComplement)]
    public int star_change
    {
      get { return _star_change; }
      set { _star_change = value; }
    }
    private readonly List<pb_fellow_info> _new_fellow = new List<pb_fellow_info>();
    [ProtoMember(3, Name=@"new_fellow", DataFormat = DataFormat.Default)]
    public List<pb_fellow_info> new_fellow
    {
      get { return _new_fellow; }
    }

    private readonly List<com_pb_goods_info> _changed_goods = new List<com_pb_goods_info>();
    [ProtoMember(4, Name=@"changed_goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> changed_goods
    {
      get { return _changed_goods; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
