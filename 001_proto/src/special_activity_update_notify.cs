/*
 * Notification with a required result in field 1 and a repeated int list a_id in field 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"special_activity_update_notify")]
  public partial class special_activity_update_notify : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The attribute has no IsPacked, so each id is its own field-2 varint entry. For example, a_id
    /// [4, 9] encodes as 10 04 10 09.
    /// </summary>
    private readonly List<int> _a_id = new List<int>();
    [ProtoMember(2, Name=@"a_id", DataFormat = DataFormat.TwosComplement)]
    public List<int> a_id
    {
      get { return _a_id; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
