/*
 * A protobuf-net message of two required varint integers, type at tag 1 and val at tag 2, with
 * unmapped tags kept in the extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_game_setting")]
  public partial class pb_game_setting : IExtensible
  {

    private int _type;
    /// <summary>
    /// TwosComplement writes a plain varint, so a value from 0 to 127 costs one byte while a
    /// negative type costs ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _val;
    [ProtoMember(2, IsRequired = true, Name=@"val", DataFormat = DataFormat.TwosComplement)]
    public int val
    {
      get { return _val; }
      set { _val = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
