/*
 * Groups an activity's id, current value, type and end time with a list of pb_activity_cell_info
 * entries. Scalars are required varints, and each cell is written as its own length-delimited
 * nested message under tag 4.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_activity_info")]
  public partial class pb_activity_info : IExtensible
  {

    private int _activity_id;
    [ProtoMember(1, IsRequired = true, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    private int _current;
    [ProtoMember(2, IsRequired = true, Name=@"current", DataFormat = DataFormat.TwosComplement)]
    public int current
    {
      get { return _current; }
      set { _current = value; }
    }
    private int _activity_type;
    [ProtoMember(3, IsRequired = true, Name=@"activity_type", DataFormat = DataFormat.TwosComplement)]
    public int activity_type
    {
      get { return _activity_type; }
      set { _activity_type = value; }
    }
    /// <summary>
    /// Read-only list. Merging data into an existing instance appends cells rather than replacing
    /// them, so a reused object needs clearing first.
    /// </summary>
    private readonly List<pb_activity_cell_info> _activities = new List<pb_activity_cell_info>();
    [ProtoMember(4, Name=@"activities", DataFormat = DataFormat.Default)]
    public List<pb_activity_cell_info> activities
    {
      get { return _activities; }
    }

    /// <summary>
    /// This member is declared after the list but uses tag 5. protobuf-net writes members in tag
    /// order, so their order in the class does not change the encoding.
    /// </summary>
    private int _end_time;
    [ProtoMember(5, IsRequired = true, Name=@"end_time", DataFormat = DataFormat.TwosComplement)]
    public int end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
