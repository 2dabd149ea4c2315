/*
 * Carries two required ints, id as field 1 and hole as field 2, each a plain varint that is always
 * written. With id = 1 and hole = 2 the message encodes as 0x08 0x01 0x10 0x02.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"remove_stone_request")]
  public partial class remove_stone_request : IExtensible
  {

    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _hole;
    [ProtoMember(2, IsRequired = true, Name=@"hole", DataFormat = DataFormat.TwosComplement)]
    public int hole
    {
      get { return _hole; }
      set { _hole = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
