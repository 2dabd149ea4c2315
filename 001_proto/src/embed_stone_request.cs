/*
 * Carries three required integers, equip_id, stone_id and hole, as a protobuf-net message under
 * tags 1 to 3, each written as a plain varint; unknown fields read from the wire are kept in the
 * extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"embed_stone_request")]
  public partial class embed_stone_request : IExtensible
  {

    private int _equip_id;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even at its default of 0, so equip_id = 0
    /// still reaches the wire as the two bytes 0x08 0x00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"equip_id", DataFormat = DataFormat.TwosComplement)]
    public int equip_id
    {
      get { return _equip_id; }
      set { _equip_id = value; }
    }
    private int _stone_id;
    [ProtoMember(2, IsRequired = true, Name=@"stone_id", DataFormat = DataFormat.TwosComplement)]
    public int stone_id
    {
      get { return _stone_id; }
      set { _stone_id = value; }
    }
    private int _hole;
    [ProtoMember(3, IsRequired = true, Name=@"hole", DataFormat = DataFormat.TwosComplement)]
    public int hole
    {
      get { return _hole; }
      set { _hole = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
