/*
 * Carries one required guild_name string at tag 1, encoded as length-prefixed UTF-8.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"build_guild_request")]
  public partial class build_guild_request : IExtensible
  {

    /// <summary>
    /// No length or content check is made here; the string is stored and encoded exactly as set.
    /// </summary>
    private string _guild_name;
    [ProtoMember(1, IsRequired = true, Name=@"guild_name", DataFormat = DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
