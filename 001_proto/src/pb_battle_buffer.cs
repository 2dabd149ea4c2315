/*
 * Describes a buffer attached to a battle unit by unit id and buffer id, along with a remain
 * value. pb_battle_once lists these in buffer_list.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_battle_buffer")]
  public partial class pb_battle_buffer : IExtensible
  {

    /// <summary>
    /// Tags begin at 2 here because tag 1 is not declared. Any value sent under tag 1 is kept in
    /// the extension object rather than mapped to a property.
    /// </summary>
    private int _unit_id;
    [ProtoMember(2, IsRequired = true, Name=@"unit_id", DataFormat = DataFormat.TwosComplement)]
    public int unit_id
    {
      get { return _unit_id; }
      set { _unit_id = value; }
    }
    private int _buffer_id;
    [ProtoMember(3, IsRequired = true, Name=@"buffer_id", DataFormat = DataFormat.TwosComplement)]
    public int buffer_id
    {
      get { return _buffer_id; }
      set { _buffer_id = value; }
    }
    private int _remain;
    [ProtoMember(4, IsRequired = true, Name=@"remain", DataFormat = DataFormat.TwosComplement)]
    public int remain
    {
      get { return _remain; }
      set { _remain = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
