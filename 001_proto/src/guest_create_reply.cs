/*
 * Carries a protobuf-net reply with an integer result on tag 1 and two strings, username and
 * password, on tags 2 and 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guest_create_reply")]
  public partial class guest_create_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _username;
    /// <summary>
    /// DataFormat.Default for a string means a length prefix followed by UTF-8 bytes, so a
    /// five-letter ASCII name takes six bytes plus the key.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"username", DataFormat = DataFormat.Default)]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private string _password;
    /// <summary>
    /// Uses the same length-prefixed UTF-8 encoding as username.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"password", DataFormat = DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
