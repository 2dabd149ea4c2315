/*
 * Defines a protobuf-net reply with an integer result and two strings, custom_key and custom_val,
 * on tags 1 to 3; the serializer reads and writes the properties through their attributes, and the
 * explicit extension member keeps fields the contract does not list.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_key_reply")]
  public partial class get_key_reply : IExtensible
  {

    private int _result;
    /// <summary>
    /// Plain varint encoding: a result of 0 costs one byte on the wire, while -1 costs ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _custom_key;
    [ProtoMember(2, IsRequired = true, Name=@"custom_key", DataFormat = DataFormat.Default)]
    public string custom_key
    {
      get { return _custom_key; }
      set { _custom_key = value; }
    }
    private string _custom_val;
    [ProtoMember(3, IsRequired = true, Name=@"custom_val", DataFormat = DataFormat.Default)]
    public string custom_val
    {
      get { return _custom_val; }
      set { _custom_val = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
