/*
 * Pushes three required ints: result, has_complete and awards_num at tags 1 to 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"daily_activity_update_notify")]
  public partial class daily_activity_update_notify : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// has_complete is an int rather than a bool, so any value is carried, not just 0 or 1.
    /// </summary>
    private int _has_complete;
    [ProtoMember(2, IsRequired = true, Name=@"has_complete", DataFormat = DataFormat.TwosComplement)]
    public int has_complete
    {
      get { return _has_complete; }
      set { _has_complete = value; }
    }
    /// <summary>
    /// awards_num is a plain int; this message holds no list it could be checked against.
    /// </summary>
    private int _awards_num;
    [ProtoMember(3, IsRequired = true, Name=@"awards_num", DataFormat = DataFormat.TwosComplement)]
    public int awards_num
    {
      get { return _awards_num; }
      set { _awards_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
