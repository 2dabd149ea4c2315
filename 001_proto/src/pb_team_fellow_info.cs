/*
 * Three required int fields, team_index, team and fellow_id, numbered 1 to 3, make up this
 * protobuf-net message. Each is always written as a plain varint.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_team_fellow_info")]
  public partial class pb_team_fellow_info : IExtensible
  {

    private int _team_index;
    [ProtoMember(1, IsRequired = true, Name=@"team_index", DataFormat = DataFormat.TwosComplement)]
    public int team_index
    {
      get { return _team_index; }
      set { _team_index = value; }
    }
    /// <summary>
    /// Only the number in ProtoMember fixes the wire position; moving the property in the file
    /// changes nothing on the wire.
    /// </summary>
    private int _team;
    [ProtoMember(2, IsRequired = true, Name=@"team", DataFormat = DataFormat.TwosComplement)]
    public int team
    {
      get { return _team; }
      set { _team = value; }
    }
    private int _fellow_id;
    [ProtoMember(3, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_id
    {
      get { return _fellow_id; }
      set { _fellow_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
