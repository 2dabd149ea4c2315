/*
 * Carries three required ints, result, id and is_del, at fields 1 to 3. These are followed by
 * repeated pb_mail_goods_one and com_pb_goods_info lists at fields 4 and 5.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"mail_get_attachment_reply")]
  public partial class mail_get_attachment_reply : IExtensible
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
    private int _is_del;
    /// <summary>
    /// is_del is an int, not a bool, so it can hold any int value. It travels as a varint and is
    /// sent even when it is 0.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"is_del", DataFormat = DataFormat.TwosComplement)]
    public int is_del
    {
      get { return _is_del; }
      set { _is_del = value; }
    }
    private readonly List<pb_mail_goods_one> _goods_list = new List<pb_mail_goods_one>();
    /// <summary>
    /// These lists have the same element types as goods_list and changed_goods in
    /// mail_get_all_attachment_reply, but they sit at fields 4 and 5 instead of 2 and 3, so the two
    /// messages' bytes do not decode interchangeably.
    /// </summary>
    [ProtoMember(4, Name=@"goods_list", DataFormat = DataFormat.Default)]
    public List<pb_mail_goods_one> goods_list
    {
      get { return _goods_list; }
    }

    private readonly List<com_pb_goods_info> _changed_goods = new List<com_pb_goods_info>();
    [ProtoMember(5, Name=@"changed_goods", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> changed_goods
    {
      get { return _changed_goods; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
