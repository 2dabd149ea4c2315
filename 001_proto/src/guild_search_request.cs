/*
 * Declares a protobuf-net message with one required string, search_str, at field 1 and an
 * extension store for unknown fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_search_request")]
  public partial class guild_search_request : IExtensible
  {

    private string _search_str;
    /// <summary>
    /// The field holds null until it is assigned. UTF-8 encoding means characters beyond ASCII take
    /// two to four bytes each.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"search_str", DataFormat = DataFormat.Default)]
    public string search_str
    {
      get { return _search_str; }
      set { _search_str = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
