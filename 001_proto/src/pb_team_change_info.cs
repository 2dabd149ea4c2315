/*
 * Pairs an index (field 1) with a fellow_id (field 2) in a protobuf-net message. Both are required
 * ints written as varints even at zero, and undeclared fields read from the wire are kept in the
 * extension object for re-serialization.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_team_change_info")]
  public partial class pb_team_change_info : IExtensible
  {

    private int _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _fellow_id;
    [ProtoMember(2, IsRequired = true, Name=@"fellow_id", DataFormat = DataFormat.TwosComplement)]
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
