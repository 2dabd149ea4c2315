/*
 * Reports progress on a daily activity as a state, the activity id, a current count and a maximum,
 * all required varints. num is not clamped to max_num, so a message with 5 of 3 is carried
 * unchanged.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_daily_activity")]
  public partial class pb_daily_activity : IExtensible
  {

    /// <summary>
    /// state takes tag 1, ahead of the activity id. The tag numbers define the wire layout, not the
    /// order of the properties or their names.
    /// </summary>
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _activity_id;
    [ProtoMember(2, IsRequired = true, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    private int _num;
    [ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _max_num;
    [ProtoMember(4, IsRequired = true, Name=@"max_num", DataFormat = DataFormat.TwosComplement)]
    public int max_num
    {
      get { return _max_num; }
      set { _max_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
