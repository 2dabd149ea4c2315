/*
 * Request with one required integer, gpa_type, carried as a varint under tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_gpa_award_request")]
  public partial class get_gpa_award_request : IExtensible
  {

    private int _gpa_type;
    /// <summary>
    /// Required, so gpa_type = 0 is still sent as 0x08 0x00; negative values would take ten varint
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"gpa_type", DataFormat = DataFormat.TwosComplement)]
    public int gpa_type
    {
      get { return _gpa_type; }
      set { _gpa_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
