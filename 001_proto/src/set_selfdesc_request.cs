/*
 * Carries one string, desc_info, as protobuf field 1. Write(set_selfdesc_request) emits it as a
 * length-prefixed string only when it is non-null. A null desc_info therefore produces a message
 * holding just extension data.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"set_selfdesc_request")]
  public partial class set_selfdesc_request : IExtensible
  {

    private string _desc_info;
    [ProtoMember(1, IsRequired = true, Name=@"desc_info", DataFormat = DataFormat.Default)]
    public string desc_info
    {
      get { return _desc_info; }
      set { _desc_info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
