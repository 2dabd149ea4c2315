/*
 * Declares a protobuf-net reply whose only field is a repeated int list at field 1. The message
 * creates the list and owns it.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"mail_delete_all_reply")]
  public partial class mail_delete_all_reply : IExtensible
  {

    private readonly List<int> _result = new List<int>();
    /// <summary>
    /// The list is not packed, so each int carries its own field-1 tag: [0, 5] encodes as four
    /// bytes, and an empty list writes none.
    /// </summary>
    [ProtoMember(1, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public List<int> result
    {
      get { return _result; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
