/*
 * Sends a list of halo_tid ints at tag 1; the list may be empty, and then the message body is
 * empty.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"arena_role_halo_save_request")]
  public partial class arena_role_halo_save_request : IExtensible
  {

    private readonly List<int> _halo_tid = new List<int>();
    /// <summary>
    /// Without IsPacked, each int gets its own tag and varint, so three values give three separate
    /// tag-1 entries.
    /// </summary>
    [ProtoMember(1, Name=@"halo_tid", DataFormat = DataFormat.TwosComplement)]
    public List<int> halo_tid
    {
      get { return _halo_tid; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
