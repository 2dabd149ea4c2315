/*
 * Message with one required string, custom_key, written by protobuf-net under tag 1 as
 * length-delimited UTF-8.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_key")]
  public partial class get_key : IExtensible
  {

    private string _custom_key;
    /// <summary>
    /// The backing field is null until set; a three-character ASCII key encodes as 0x0A 0x03
    /// followed by its three bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"custom_key", DataFormat = DataFormat.Default)]
    public string custom_key
    {
      get { return _custom_key; }
      set { _custom_key = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
