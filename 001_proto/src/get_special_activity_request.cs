/*
 * Defines a protobuf-net request with one integer, activity_id, sent on tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_special_activity_request")]
  public partial class get_special_activity_request : IExtensible
  {

    private int _activity_id;
    /// <summary>
    /// Being required, activity_id is written even when 0, so the receiver sees an explicit 0
    /// rather than a missing field.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"activity_id", DataFormat = DataFormat.TwosComplement)]
    public int activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
