/*
 * Describes one cell of an activity as seven required integers; pb_activity_info collects these in
 * its activities list. TwosComplement makes every value a varint, so a negative number costs ten
 * bytes on the wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_activity_cell_info")]
  public partial class pb_activity_cell_info : IExtensible
  {

    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it holds 0, so the encoded message
    /// carries an explicit value rather than omitting it.
    /// </summary>
    private int _a_id;
    [ProtoMember(1, IsRequired = true, Name=@"a_id", DataFormat = DataFormat.TwosComplement)]
    public int a_id
    {
      get { return _a_id; }
      set { _a_id = value; }
    }
    private int _a_sub_id;
    [ProtoMember(2, IsRequired = true, Name=@"a_sub_id", DataFormat = DataFormat.TwosComplement)]
    public int a_sub_id
    {
      get { return _a_sub_id; }
      set { _a_sub_id = value; }
    }
    private int _state;
    [ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Tag 4 is not declared in this class, so arg1 starts at tag 5. A field arriving under tag 4
    /// maps to no property and is kept in the extension object.
    /// </summary>
    private int _arg1;
    [ProtoMember(5, IsRequired = true, Name=@"arg1", DataFormat = DataFormat.TwosComplement)]
    public int arg1
    {
      get { return _arg1; }
      set { _arg1 = value; }
    }
    private int _arg2;
    [ProtoMember(6, IsRequired = true, Name=@"arg2", DataFormat = DataFormat.TwosComplement)]
    public int arg2
    {
      get { return _arg2; }
      set { _arg2 = value; }
    }
    private int _arg3;
    [ProtoMember(7, IsRequired = true, Name=@"arg3", DataFormat = DataFormat.TwosComplement)]
    public int arg3
    {
      get { return _arg3; }
      set { _arg3 = value; }
    }
    private int _arg4;
    [ProtoMember(8, IsRequired = true, Name=@"arg4", DataFormat = DataFormat.TwosComplement)]
    public int arg4
    {
      get { return _arg4; }
      set { _arg4 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
