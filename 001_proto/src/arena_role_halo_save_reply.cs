/*
 * Has the same shape as the rand and unlock halo replies: a required int result at tag 1 and a
 * repeated pb_role_halo list at tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"arena_role_halo_save_reply")]
  public partial class arena_role_halo_save_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// An empty halos list emits nothing, so a receiver cannot tell an empty list from one that was
    /// never filled.
    /// </summary>
    private readonly List<pb_role_halo> _halos = new List<pb_role_halo>();
    [ProtoMember(2, Name=@"halos", DataFormat = DataFormat.Default)]
    public List<pb_role_halo> halos
    {
      get { return _halos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
