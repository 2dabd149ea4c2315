/*
 * Holds an account check request for protobuf-net. accid, timestamp and safecode travel as
 * length-prefixed strings, and server_id and reconnect travel as varint ints, at tags 1 to 5. All
 * five are marked required, so each is written even at its default value.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"account_check_request")]
  public partial class account_check_request : IExtensible
  {

    private string _accid;
    [ProtoMember(1, IsRequired = true, Name=@"accid", DataFormat = DataFormat.Default)]
    public string accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    private int _server_id;
    [ProtoMember(2, IsRequired = true, Name=@"server_id", DataFormat = DataFormat.TwosComplement)]
    public int server_id
    {
      get { return _server_id; }
      set { _server_id = value; }
    }
    /// <summary>
    /// timestamp is a string, not a number, so it is sent as the exact text the sender sets, with
    /// no parsing or range check in this class.
    /// </summary>
    private string _timestamp;
    [ProtoMember(3, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.Default)]
    public string timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private string _safecode;
    [ProtoMember(4, IsRequired = true, Name=@"safecode", DataFormat = DataFormat.Default)]
    public string safecode
    {
      get { return _safecode; }
      set { _safecode = value; }
    }
    /// <summary>
    /// reconnect is a plain int with no range check, so any value is accepted. Under
    /// TwosComplement, a negative value takes ten bytes on the wire, as a standard protobuf int32
    /// does.
    /// </summary>
    private int _reconnect;
    [ProtoMember(5, IsRequired = true, Name=@"reconnect", DataFormat = DataFormat.TwosComplement)]
    public int reconnect
    {
      get { return _reconnect; }
      set { _reconnect = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
