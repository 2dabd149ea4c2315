/*
 * Replies to a boss battle prepair request with a required int result at tag 1 and a repeated
 * pb_guild_info list at tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"boss_battle_prepair_reply")]
  public partial class boss_battle_prepair_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// guild_info is a list, so it may hold zero, one or several entries. It is readonly and
    /// getter-only, and deserialization appends to it.
    /// </summary>
    private readonly List<pb_guild_info> _guild_info = new List<pb_guild_info>();
    [ProtoMember(2, Name=@"guild_info", DataFormat = DataFormat.Default)]
    public List<pb_guild_info> guild_info
    {
      get { return _guild_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
