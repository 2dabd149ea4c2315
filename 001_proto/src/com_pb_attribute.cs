/*
 * Protobuf-net sub-message with five required ints at tags 1 to 5: attr_type, attr_id, attr_value,
 * attr_index and top_attr_id. It appears as the repeated attributes list inside com_pb_goods_info.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_attribute")]
  public partial class com_pb_attribute : IExtensible
  {

    private int _attr_type;
    [ProtoMember(1, IsRequired = true, Name=@"attr_type", DataFormat = DataFormat.TwosComplement)]
    public int attr_type
    {
      get { return _attr_type; }
      set { _attr_type = value; }
    }
    private int _attr_id;
    [ProtoMember(2, IsRequired = true, Name=@"attr_id", DataFormat = DataFormat.TwosComplement)]
    public int attr_id
    {
      get { return _attr_id; }
      set { _attr_id = value; }
    }
    private int _attr_value;
    /// <summary>
    /// attr_value is a plain int32 varint: values from 0 to 127 take one byte, values up to 16383
    /// take two, and any negative value takes ten.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"attr_value", DataFormat = DataFormat.TwosComplement)]
    public int attr_value
    {
      get { return _attr_value; }
      set { _attr_value = value; }
    }
    private int _attr_index;
    [ProtoMember(4, IsRequired = true, Name=@"attr_index", DataFormat = DataFormat.TwosComplement)]
    public int attr_index
    {
      get { return _attr_index; }
      set { _attr_index = value; }
    }
    private int _top_attr_id;
    /// <summary>
    /// top_attr_id is a separate int from attr_id; this class keeps no link between the two and
    /// never checks one against the other.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"top_attr_id", DataFormat = DataFormat.TwosComplement)]
    public int top_attr_id
    {
      get { return _top_attr_id; }
      set { _top_attr_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
