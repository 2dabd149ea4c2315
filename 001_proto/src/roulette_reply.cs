/*
 * Returns a result code and two repeated lists, awards (field 2) and new_info (field 3), which
 * hold different record types. protobuf-net fills each list by appending records as they are read.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"roulette_reply")]
  public partial class roulette_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Each award is written as its own length-delimited entry with tag byte 0x12.
    /// </summary>
    private readonly List<pb_award_show_goods> _awards = new List<pb_award_show_goods>();
    [ProtoMember(2, Name=@"awards", DataFormat = DataFormat.Default)]
    public List<pb_award_show_goods> awards
    {
      get { return _awards; }
    }

    /// <summary>
    /// Independent of awards: the two lists may differ in length, and either one may be empty, in
    /// which case it writes nothing.
    /// </summary>
    private readonly List<com_pb_goods_info> _new_info = new List<com_pb_goods_info>();
    [ProtoMember(3, Name=@"new_info", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> new_info
    {
      get { return _new_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
