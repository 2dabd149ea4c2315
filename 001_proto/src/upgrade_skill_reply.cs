/*
 * Reply with three required varints, result (1), id (2) and new_tid (3), plus changed_goods, a
 * repeated field 4 of com_pb_goods_info sub-messages.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"upgrade_skill_reply")]
  public partial class upgrade_skill_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _id;
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Example: result 0, id 1 and new_tid 2 encode as 08 00 10 01 18 02. The field-3 varint header
    /// is (3 &lt;&lt; 3) | 0 = 0x18.
    /// </summary>
    private int _new_tid;
    [ProtoMember(3, IsRequired = true, Name=@"new_tid", DataFormat = DataFormat.TwosComplement)]
    public int new_tid
    {
      get { return _new_tid; }
      set { _new_tid = value; }
    }
    /// <summary>
    /// No setter: reads append field-4 entries to this list, and an empty list writes nothing.
    /// </summary>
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
