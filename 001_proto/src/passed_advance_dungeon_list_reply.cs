/*
 * Carries a reply with an integer result code and a list of dungeon ids, serialized by
 * protobuf-net through the ProtoContract and ProtoMember attributes. The tag numbers, not the
 * property names, identify each value on the wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"passed_advance_dungeon_list_reply")]
  public partial class passed_advance_dungeon_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list has no setter, so protobuf-net fills this same instance on read. Packing is not
    /// enabled, so each id is written as its own tagged varint.
    /// </summary>
    private readonly List<int> _dungeon_ids = new List<int>();
    [ProtoMember(2, Name=@"dungeon_ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> dungeon_ids
    {
      get { return _dungeon_ids; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
