/*
 * A protobuf-net message of three required varint ints, gpa_type, gpa_cur_id and state, under tags
 * 1 to 3, with unknown tags kept in the extension object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_gpa_info")]
  public partial class pb_gpa_info : IExtensible
  {

    private int _gpa_type;
    /// <summary>
    /// IsRequired makes the serializer write this field even when it holds the default 0, so tag 1
    /// is present in every message this class writes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"gpa_type", DataFormat = DataFormat.TwosComplement)]
    public int gpa_type
    {
      get { return _gpa_type; }
      set { _gpa_type = value; }
    }
    private int _gpa_cur_id;
    [ProtoMember(2, IsRequired = true, Name=@"gpa_cur_id", DataFormat = DataFormat.TwosComplement)]
    public int gpa_cur_id
    {
      get { return _gpa_cur_id; }
      set { _gpa_cur_id = value; }
    }
    private int _state;
    [ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
