/*
 * Defines a protobuf-net request with one required string, notice, on tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_change_notice_request")]
  public partial class guild_change_notice_request : IExtensible
  {

    private string _notice;
    /// <summary>
    /// Encoded as a length prefix plus UTF-8, so non-ASCII characters take two to four bytes each.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"notice", DataFormat = DataFormat.Default)]
    public string notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
