/*
 * Reply with two required integers, result and kick_num, and a repeated list of
 * pb_gb_team_member_info entries, members, under tags 1 to 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"gb_team_members_reply")]
  public partial class gb_team_members_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _kick_num;
    /// <summary>
    /// kick_num is always written, zero included, as a plain varint after tag byte 0x10.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"kick_num", DataFormat = DataFormat.TwosComplement)]
    public int kick_num
    {
      get { return _kick_num; }
      set { _kick_num = value; }
    }
    /// <summary>
    /// The list has no setter; decoding adds entries in wire order, and an empty list omits tag 3
    /// entirely.
    /// </summary>
    private readonly List<pb_gb_team_member_info> _members = new List<pb_gb_team_member_info>();
    [ProtoMember(3, Name=@"members", DataFormat = DataFormat.Default)]
    public List<pb_gb_team_member_info> members
    {
      get { return _members; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
