/*
 * Returns a required int result at tag 1 plus two int counters, free_diamond_seconds at tag 2 and
 * gold_time at tag 3, all written even when 0.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"buy_box_info_reply")]
  public partial class buy_box_info_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// As an int, free_diamond_seconds can hold at most 2,147,483,647, and this class does no unit
    /// conversion on it.
    /// </summary>
    private int _free_diamond_seconds;
    [ProtoMember(2, IsRequired = true, Name=@"free_diamond_seconds", DataFormat = DataFormat.TwosComplement)]
    public int free_diamond_seconds
    {
      get { return _free_diamond_seconds; }
      set { _free_diamond_seconds = value; }
    }
    /// <summary>
    /// gold_time carries no unit in its name, and nothing here relates it to free_diamond_seconds.
    /// </summary>
    private int _gold_time;
    [ProtoMember(3, IsRequired = true, Name=@"gold_time", DataFormat = DataFormat.TwosComplement)]
    public int gold_time
    {
      get { return _gold_time; }
      set { _gold_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
