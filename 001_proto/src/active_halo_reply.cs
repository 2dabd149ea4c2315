/*
 * Replies to an active halo request with a required int result at tag 1 and a repeated list of
 * pb_fellow_info at tag 2, where each entry is encoded as an embedded length-prefixed message.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"active_halo_reply")]
  public partial class active_halo_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. Deserializing appends to it, and an empty list
    /// writes no tag-2 entries at all.
    /// </summary>
    private readonly List<pb_fellow_info> _new_fellow = new List<pb_fellow_info>();
    [ProtoMember(2, Name=@"new_fellow", DataFormat = DataFormat.Default)]
    public List<pb_fellow_info> new_fellow
    {
      get { return _new_fellow; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
