/*
 * Carries a protobuf-net message with the same tags and types as gpa_award_list_reply, an integer
 * result on tag 1 and pb_gpa_info entries on tag 2, so bytes written for one read cleanly as the
 * other.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"gpa_award_notify")]
  public partial class gpa_award_notify : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<pb_gpa_info> _gpa_infos = new List<pb_gpa_info>();
    [ProtoMember(2, Name=@"gpa_infos", DataFormat = DataFormat.Default)]
    public List<pb_gpa_info> gpa_infos
    {
      get { return _gpa_infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
