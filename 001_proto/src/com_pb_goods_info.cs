/*
 * Protobuf-net message describing one goods entry. It has ten required ints (id, location, tid,
 * color, num, stren, holes, score, lucky, fellow_id) and three repeated nested lists: attributes
 * of com_pb_attribute, stones of com_pb_equip_stone and top_attrs of com_pb_top_attr_info. It is
 * the element type of the goods list in buy_luck_box_reply and of the new_goods lists in both boss
 * replies, so any change here changes all of those messages too.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_goods_info")]
  public partial class com_pb_goods_info : IExtensible
  {

    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _location;
    [ProtoMember(2, IsRequired = true, Name=@"location", DataFormat = DataFormat.TwosComplement)]
    public int location
    {
      get { return _location; }
      set { _location = value; }
    }
    private int _tid;
    [ProtoMember(3, IsRequired = true, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private int _color;
    [ProtoMember(4, IsRequired = true, Name=@"color", DataFormat = DataFormat.TwosComplement)]
    public int color
    {
      get { return _color; }
      set { _color = value; }
    }
    private int _num;
    [ProtoMember(5, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _stren;
    [ProtoMember(6, IsRequired = true, Name=@"stren", DataFormat = DataFormat.TwosComplement)]
    public int stren
    {
      get { return _stren; }
      set { _stren = value; }
    }
    /// <summary>
    /// holes is its own int field; nothing in this class keeps it in step with the number of items
    /// in stones.
    /// </summary>
    private int _holes;
    [ProtoMember(7, IsRequired = true, Name=@"holes", DataFormat = DataFormat.TwosComplement)]
    public int holes
    {
      get { return _holes; }
      set { _holes = value; }
    }
    private int _score;
    [ProtoMember(8, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _lucky;
    [ProtoMember(9, IsRequired = true, Name=@"lucky", DataFormat = DataFormat.TwosComplement)]
    public int lucky
    {
      get { return _lucky; }
      set { _lucky = value; }
    }
    /// <summary>
    /// Each attribute is written as a length-prefixed nested message under tag 10, so a goods entry
    /// grows by the full size of every attribute it carries.
    /// </summary>
    private readonly List<com_pb_attribute> _attributes = new List<com_pb_attribute>();
    [ProtoMember(10, Name=@"attributes", DataFormat = DataFormat.Default)]
    public List<com_pb_attribute> attributes
    {
      get { return _attributes; }
    }

    /// <summary>
    /// stones is readonly and never null. Reading appends to it, so a reused instance keeps its old
    /// stones unless they are removed first.
    /// </summary>
    private readonly List<com_pb_equip_stone> _stones = new List<com_pb_equip_stone>();
    [ProtoMember(11, Name=@"stones", DataFormat = DataFormat.Default)]
    public List<com_pb_equip_stone> stones
    {
      get { return _stones; }
    }

    private readonly List<com_pb_top_attr_info> _top_attrs = new List<com_pb_top_attr_info>();
    [ProtoMember(12, Name=@"top_attrs", DataFormat = DataFormat.Default)]
    public List<com_pb_top_attr_info> top_attrs
    {
      get { return _top_attrs; }
    }

    /// <summary>
    /// fellow_id sits at tag 13, after the three lists. Protobuf-net writes in ascending tag order,
    /// so it is encoded last.
    /// </summary>
    private int _fellow_id;
    [ProtoMember(13, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_id
    {
      get { return _fellow_id; }
      set { _fellow_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
