/*
 * Reply with result (1) and skill_set (2) as required varints. skill_list is a repeated field 3 in
 * which each com_pb_skill_info is a nested length-delimited message.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"skill_list_reply")]
  public partial class skill_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _skill_set;
    [ProtoMember(2, IsRequired = true, Name=@"skill_set", DataFormat = DataFormat.TwosComplement)]
    public int skill_set
    {
      get { return _skill_set; }
      set { _skill_set = value; }
    }
    /// <summary>
    /// No setter: the serializer adds to this list in place, appending one element per field-3
    /// entry it reads and keeping wire order.
    /// </summary>
    private readonly List<com_pb_skill_info> _skill_list = new List<com_pb_skill_info>();
    [ProtoMember(3, Name=@"skill_list", DataFormat = DataFormat.Default)]
    public List<com_pb_skill_info> skill_list
    {
      get { return _skill_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
