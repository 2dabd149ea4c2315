/*
 * Defines a protobuf-net request with one integer, is_auto, on tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_auto_boss_set_request")]
  public partial class guild_auto_boss_set_request : IExtensible
  {

    private int _is_auto;
    /// <summary>
    /// is_auto is an int rather than a bool, so any value, not just 0 or 1, passes through
    /// serialization unchanged.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"is_auto", DataFormat = DataFormat.TwosComplement)]
    public int is_auto
    {
      get { return _is_auto; }
      set { _is_auto = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
