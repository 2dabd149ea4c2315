/*
 * Carries a login reply for protobuf-net: an int result at tag 1 and four required strings, accid,
 * username, timestamp and sign, at tags 2 to 5, each written even when it holds its default.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"account_login_reply")]
  public partial class account_login_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _accid;
    [ProtoMember(2, IsRequired = true, Name=@"accid", DataFormat = DataFormat.Default)]
    public string accid
    {
      get { return _accid; }
      set { _accid = value; }
    }
    private string _username;
    [ProtoMember(3, IsRequired = true, Name=@"username", DataFormat = DataFormat.Default)]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _timestamp;
    [ProtoMember(4, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.Default)]
    public string timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// sign is stored and sent exactly as given; nothing in this class computes it or checks it
    /// against the other fields.
    /// </summary>
    private string _sign;
    [ProtoMember(5, IsRequired = true, Name=@"sign", DataFormat = DataFormat.Default)]
    public string sign
    {
      get { return _sign; }
      set { _sign = value; }
    }
    /// <summary>
    /// extensionObject stays null until unknown fields arrive during reading or a caller asks for
    /// it with createIfMissing set to true, so a message with only known fields allocates nothing
    /// extra.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
