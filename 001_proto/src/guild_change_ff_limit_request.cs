/*
 * Defines a protobuf-net request with one integer, fight_force_limit, on tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_change_ff_limit_request")]
  public partial class guild_change_ff_limit_request : IExtensible
  {

    private int _fight_force_limit;
    /// <summary>
    /// A limit of 1000 encodes as two varint bytes, since it exceeds 127 but not 16383; negative
    /// values take ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"fight_force_limit", DataFormat = DataFormat.TwosComplement)]
    public int fight_force_limit
    {
      get { return _fight_force_limit; }
      set { _fight_force_limit = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
