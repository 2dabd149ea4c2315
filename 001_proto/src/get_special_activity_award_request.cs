/*
 * Defines a protobuf-net request carrying two integers, a_id on tag 1 and a_sub_id on tag 2, both
 * written even when zero.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_special_activity_award_request")]
  public partial class get_special_activity_award_request : IExtensible
  {

    private int _a_id;
    /// <summary>
    /// IsRequired makes the serializer emit this field even at its default, so an a_id of 0 is
    /// still sent as a key byte and a one-byte value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"a_id", DataFormat = DataFormat.TwosComplement)]
    public int a_id
    {
      get { return _a_id; }
      set { _a_id = value; }
    }
    private int _a_sub_id;
    [ProtoMember(2, IsRequired = true, Name=@"a_sub_id", DataFormat = DataFormat.TwosComplement)]
    public int a_sub_id
    {
      get { return _a_sub_id; }
      set { _a_sub_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
