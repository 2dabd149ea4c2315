/*
 * Carries a single required string, content, as field 1. It is written as tag 0x0A, a varint byte
 * length and the UTF-8 text, and undeclared incoming fields go to the extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"report_request")]
  public partial class report_request : IExtensible
  {

    private string _content;
    [ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
