/*
 * Reply with a required result in field 1 and title_ids, a repeated int field 2.
 * Write(title_list_reply) gives each id its own header. For example, result 0 with ids [3, 5]
 * encodes as 08 00 10 03 10 05.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"title_list_reply")]
  public partial class title_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<int> _title_ids = new List<int>();
    [ProtoMember(2, Name=@"title_ids", DataFormat = DataFormat.TwosComplement)]
    public List<int> title_ids
    {
      get { return _title_ids; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
