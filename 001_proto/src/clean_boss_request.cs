/*
 * Protobuf-net message with two required ints: dungeon_id at tag 1 and clean_type at tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"clean_boss_request")]
  public partial class clean_boss_request : IExtensible
  {

    private int _dungeon_id;
    [ProtoMember(1, IsRequired = true, Name=@"dungeon_id", DataFormat = DataFormat.TwosComplement)]
    public int dungeon_id
    {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    private int _clean_type;
    /// <summary>
    /// clean_type is the field that sets this layout apart from clean_advance_boss_request; without
    /// it, both messages would encode the same dungeon_id to the same bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"clean_type", DataFormat = DataFormat.TwosComplement)]
    public int clean_type
    {
      get { return _clean_type; }
      set { _clean_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
