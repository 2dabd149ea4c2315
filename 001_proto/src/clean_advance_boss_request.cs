/*
 * Protobuf-net message with one required int, dungeon_id, at tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"clean_advance_boss_request")]
  public partial class clean_advance_boss_request : IExtensible
  {

    private int _dungeon_id;
    /// <summary>
    /// Unlike clean_boss_request, this message has no clean_type, so a tag 2 sent to this class
    /// lands in extensionObject instead of a property.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"dungeon_id", DataFormat = DataFormat.TwosComplement)]
    public int dungeon_id
    {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
