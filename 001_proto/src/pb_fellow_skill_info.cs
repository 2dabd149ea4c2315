/*
 * A protobuf-net message of two required varint integers, index under tag 1 and skill_tid under
 * tag 2. The serializer matches properties by those tags, and any other tag goes to the extension
 * object.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_fellow_skill_info")]
  public partial class pb_fellow_skill_info : IExtensible
  {

    private int _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _skill_tid;
    [ProtoMember(2, IsRequired = true, Name=@"skill_tid", DataFormat = DataFormat.TwosComplement)]
    public int skill_tid
    {
      get { return _skill_tid; }
      set { _skill_tid = value; }
    }
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, which protobuf-net
    /// does when it meets a tag this class does not map.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
