/*
 * Sends one required int, arena_type, at tag 1; it is varint-encoded and written even when 0.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"buy_challenge_request")]
  public partial class buy_challenge_request : IExtensible
  {

    /// <summary>
    /// arena_type is a raw int; no allowed values are defined in this class, so any int is accepted
    /// and encoded.
    /// </summary>
    private int _arena_type;
    [ProtoMember(1, IsRequired = true, Name=@"arena_type", DataFormat = DataFormat.TwosComplement)]
    public int arena_type
    {
      get { return _arena_type; }
      set { _arena_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
