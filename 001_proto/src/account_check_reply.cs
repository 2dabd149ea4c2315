/*
 * Holds the reply to an account check as a protobuf-net message: two required ints, result at tag
 * 1 and role_id at tag 2, plus a store for any unknown fields read off the wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"account_check_reply")]
  public partial class account_check_reply : IExtensible
  {

    private int _result;
    /// <summary>
    /// IsRequired makes the serializer write this tag even when the value is 0, so both tags are
    /// always present in the encoded bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _role_id;
    [ProtoMember(2, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public int role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
