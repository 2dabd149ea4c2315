/*
 * A protobuf-net message of six required fields plus a repeated list. id, is_read and mail_type
 * are varint ints; from, title and content are strings; mail_goods holds nested pb_mail_goods_one
 * entries under tag 5. Because the tags follow declaration order, the list sits between content
 * and is_read on the wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_mail_one")]
  public partial class pb_mail_one : IExtensible
  {

    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _from;
    [ProtoMember(2, IsRequired = true, Name=@"from", DataFormat = DataFormat.Default)]
    public string from
    {
      get { return _from; }
      set { _from = value; }
    }
    private string _title;
    [ProtoMember(3, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _content;
    [ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// Readonly with no setter, so entries are added in place. Merging a second message into the
    /// same instance appends its goods rather than replacing them. An empty list writes nothing,
    /// not even a key.
    /// </summary>
    private readonly List<pb_mail_goods_one> _mail_goods = new List<pb_mail_goods_one>();
    [ProtoMember(5, Name=@"mail_goods", DataFormat = DataFormat.Default)]
    public List<pb_mail_goods_one> mail_goods
    {
      get { return _mail_goods; }
    }

    private int _is_read;
    [ProtoMember(6, IsRequired = true, Name=@"is_read", DataFormat = DataFormat.TwosComplement)]
    public int is_read
    {
      get { return _is_read; }
      set { _is_read = value; }
    }
    private int _mail_type;
    [ProtoMember(7, IsRequired = true, Name=@"mail_type", DataFormat = DataFormat.TwosComplement)]
    public int mail_type
    {
      get { return _mail_type; }
      set { _mail_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
