/*
 * Holds three fields: a required int result, a required string search_str and a repeated
 * pb_guild_list_one list. Field numbers 1 to 3 fix their identity on the wire.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_search_reply")]
  public partial class guild_search_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _search_str;
    /// <summary>
    /// Strings travel as UTF-8 bytes behind a length prefix, so a three-character ASCII text takes
    /// a tag byte, a one-byte length and three bytes of data.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"search_str", DataFormat = DataFormat.Default)]
    public string search_str
    {
      get { return _search_str; }
      set { _search_str = value; }
    }
    private readonly List<pb_guild_list_one> _guild_list = new List<pb_guild_list_one>();
    [ProtoMember(3, Name=@"guild_list", DataFormat = DataFormat.Default)]
    public List<pb_guild_list_one> guild_list
    {
      get { return _guild_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
