/*
 * Reply with a required result in field 1 and equip_list, a repeated field 2 of
 * pb_special_make_list_one messages. Each element is written as a nested length-delimited
 * sub-message.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"special_make_list_reply")]
  public partial class special_make_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Read-only collection. An empty list sends nothing for field 2, and reading merges new
    /// entries onto what the list already holds.
    /// </summary>
    private readonly List<pb_special_make_list_one> _equip_list = new List<pb_special_make_list_one>();
    [ProtoMember(2, Name=@"equip_list", DataFormat = DataFormat.Default)]
    public List<pb_special_make_list_one> equip_list
    {
      get { return _equip_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
