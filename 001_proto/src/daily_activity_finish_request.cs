/*
 * Carries one required int, award_id, at tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"daily_activity_finish_request")]
  public partial class daily_activity_finish_request : IExtensible
  {

    /// <summary>
    /// award_id = 150 encodes as 08 96 01, because 150 exceeds 127 and needs two varint bytes.
    /// </summary>
    private int _award_id;
    [ProtoMember(1, IsRequired = true, Name=@"award_id", DataFormat = DataFormat.TwosComplement)]
    public int award_id
    {
      get { return _award_id; }
      set { _award_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
