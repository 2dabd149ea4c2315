/*
 * Protobuf-net request that carries a single required integer channel, encoded as a varint under
 * tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"chat_list_request")]
  public partial class chat_list_request : IExtensible
  {

    private int _channel;
    /// <summary>
    /// IsRequired makes the serializer write the channel even when it is zero, so a zero value is
    /// still sent explicitly.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = DataFormat.TwosComplement)]
    public int channel
    {
      get { return _channel; }
      set { _channel = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
