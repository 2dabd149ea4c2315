/*
 * Declares a protobuf-net message with one required int, fellow_tid, at field 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"make_fellow_request")]
  public partial class make_fellow_request : IExtensible
  {

    private int _fellow_tid;
    /// <summary>
    /// Sent as a plain varint even when it is 0. An unrecognised field from a peer is stored in the
    /// extension store below rather than causing a failure.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"fellow_tid", DataFormat = DataFormat.TwosComplement)]
    public int fellow_tid
    {
      get { return _fellow_tid; }
      set { _fellow_tid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
