/*
 * Carries a required int result and a repeated com_pb_award_show_goods list at field 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"open_giftbag_reply")]
  public partial class open_giftbag_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<com_pb_award_show_goods> _awards = new List<com_pb_award_show_goods>();
    /// <summary>
    /// Items keep their encoded order, so a reply with two entries carries two separate field-2
    /// sub-messages after the result.
    /// </summary>
    [ProtoMember(2, Name=@"awards", DataFormat = DataFormat.Default)]
    public List<com_pb_award_show_goods> awards
    {
      get { return _awards; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
