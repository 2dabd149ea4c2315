/*
 * Holds one fellow entry as a protobuf-net message of six required int fields with tags 1 to 6;
 * com_pb_player_list_info carries a list of these in its fellow field. The setters do no checks,
 * so any int, negatives included, is stored and sent as given.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_list_fellow")]
  public partial class com_pb_list_fellow : IExtensible
  {

    /// <summary>
    /// Tag 1 as a varint gives the one-byte key (1 &lt;&lt; 3) | 0 = 0x08, so id = 300 is written
    /// as 08 AC 02.
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _fellow_type_id;
    [ProtoMember(2, IsRequired = true, Name=@"fellow_type_id", DataFormat = DataFormat.TwosComplement)]
    public int fellow_type_id
    {
      get { return _fellow_type_id; }
      set { _fellow_type_id = value; }
    }
    private int _index;
    [ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _fight_force;
    [ProtoMember(4, IsRequired = true, Name=@"fight_force", DataFormat = DataFormat.TwosComplement)]
    public int fight_force
    {
      get { return _fight_force; }
      set { _fight_force = value; }
    }
    private int _stars;
    [ProtoMember(5, IsRequired = true, Name=@"stars", DataFormat = DataFormat.TwosComplement)]
    public int stars
    {
      get { return _stars; }
      set { _stars = value; }
    }
    private int _color;
    [ProtoMember(6, IsRequired = true, Name=@"color", DataFormat = DataFormat.TwosComplement)]
    public int color
    {
      get { return _color; }
      set { _color = value; }
    }
    /// <summary>
    /// Keeps fields read from the wire whose tags are not declared here, so they survive a read
    /// followed by a re-write.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
