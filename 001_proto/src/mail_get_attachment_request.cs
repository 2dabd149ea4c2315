/*
 * Declares a protobuf-net message with one required int, id, at field 1 and an extension store for
 * unknown fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"mail_get_attachment_request")]
  public partial class mail_get_attachment_request : IExtensible
  {

    private int _id;
    /// <summary>
    /// The field number and type match mail_delete_request's id, so the two messages encode equal
    /// ids as identical bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
