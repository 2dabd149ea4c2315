/*
 * Reply with two required integers, result and team_type, and a repeated list of
 * pb_team_fellow_info entries, team_fellows, under tags 1 to 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"fellow_team_reply")]
  public partial class fellow_team_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// team_type sits at tag 2 here but at tag 1 in fellow_team_request, so the shared name does
    /// not mean a shared tag number; it is sent even when 0.
    /// </summary>
    private int _team_type;
    [ProtoMember(2, IsRequired = true, Name=@"team_type", DataFormat = DataFormat.TwosComplement)]
    public int team_type
    {
      get { return _team_type; }
      set { _team_type = value; }
    }
    /// <summary>
    /// Read-only reference created with the message; decoding appends each entry in the order it
    /// arrives.
    /// </summary>
    private readonly List<pb_team_fellow_info> _team_fellows = new List<pb_team_fellow_info>();
    [ProtoMember(3, Name=@"team_fellows", DataFormat = DataFormat.Default)]
    public List<pb_team_fellow_info> team_fellows
    {
      get { return _team_fellows; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
