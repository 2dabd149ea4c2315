/*
 * Carries a required int result at field 1 and a repeated pb_guild_member_one list at field 2,
 * plus an extension store for unknown fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_member_list_reply")]
  public partial class guild_member_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The field is readonly with no setter, so senders fill it with Add. Merging into an existing
    /// instance appends to whatever the list already holds rather than clearing it.
    /// </summary>
    private readonly List<pb_guild_member_one> _member_list = new List<pb_guild_member_one>();
    [ProtoMember(2, Name=@"member_list", DataFormat = DataFormat.Default)]
    public List<pb_guild_member_one> member_list
    {
      get { return _member_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
