/*
 * Returns a required result code and a required timestamp string. protobuf-net writes both on
 * every serialization, the code as a varint and the timestamp as length-prefixed UTF-8.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"server_time_reply")]
  public partial class server_time_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A string field with tag 0x12, so nothing here checks or parses its content; an
    /// eight-character ASCII value takes ten bytes with its tag and length.
    /// </summary>
    private string _timestamp;
    [ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.Default)]
    public string timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
