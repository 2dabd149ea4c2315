/*
 * Defines a protobuf-net request with one integer, guild_id, on tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_apply_request")]
  public partial class guild_apply_request : IExtensible
  {

    private int _guild_id;
    /// <summary>
    /// Required and written even when 0; a guild_id of 127 fits one varint byte, while 128 needs
    /// two.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"guild_id", DataFormat = DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
