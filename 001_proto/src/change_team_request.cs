/*
 * Protobuf-net message with a repeated list of pb_team_change_info at tag 1 and a required int
 * team_type at tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"change_team_request")]
  public partial class change_team_request : IExtensible
  {

    /// <summary>
    /// The list has the lower tag number, and protobuf-net writes fields in ascending tag order, so
    /// team_fellows items come before team_type in the encoded bytes.
    /// </summary>
    private readonly List<pb_team_change_info> _team_fellows = new List<pb_team_change_info>();
    [ProtoMember(1, Name=@"team_fellows", DataFormat = DataFormat.Default)]
    public List<pb_team_change_info> team_fellows
    {
      get { return _team_fellows; }
    }

    private int _team_type;
    [ProtoMember(2, IsRequired = true, Name=@"team_type", DataFormat = DataFormat.TwosComplement)]
    public int team_type
    {
      get { return _team_type; }
      set { _team_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
