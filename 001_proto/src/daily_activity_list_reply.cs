/*
 * Returns a required int result, a repeated pb_daily_activity list and a repeated int list of
 * finished awards.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"daily_activity_list_reply")]
  public partial class daily_activity_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Sub-messages under key 0x12, appended to this list on read.
    /// </summary>
    private readonly List<pb_daily_activity> _daily_activity_list = new List<pb_daily_activity>();
    [ProtoMember(2, Name=@"daily_activity_list", DataFormat = DataFormat.Default)]
    public List<pb_daily_activity> daily_activity_list
    {
      get { return _daily_activity_list; }
    }

    /// <summary>
    /// The int list is not packed, so every element carries its own key 0x18: [3, 5] is written as
    /// 18 03 18 05, and an empty list writes nothing.
    /// </summary>
    private readonly List<int> _finished_award_list = new List<int>();
    [ProtoMember(3, Name=@"finished_award_list", DataFormat = DataFormat.TwosComplement)]
    public List<int> finished_award_list
    {
      get { return _finished_award_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
