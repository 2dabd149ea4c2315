/*
 * Request carrying stone_id as a required varint in field 1. Example: stone_id 300 needs the two
 * varint bytes AC 02 after the header 08, while values 0 to 127 fit in one byte.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"upgrade_stone_request")]
  public partial class upgrade_stone_request : IExtensible
  {

    private int _stone_id;
    [ProtoMember(1, IsRequired = true, Name=@"stone_id", DataFormat = DataFormat.TwosComplement)]
    public int stone_id
    {
      get { return _stone_id; }
      set { _stone_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
