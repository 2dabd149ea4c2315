/*
 * Request with two required varint ids, old_equip_id as field 1 and new_equip_id as field 2.
 * Example: ids 10 and 11 encode as 08 0A 10 0B. Fields with other numbers are kept in the
 * extension store.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"top_attr_combine_request")]
  public partial class top_attr_combine_request : IExtensible
  {

    private int _old_equip_id;
    [ProtoMember(1, IsRequired = true, Name=@"old_equip_id", DataFormat = DataFormat.TwosComplement)]
    public int old_equip_id
    {
      get { return _old_equip_id; }
      set { _old_equip_id = value; }
    }
    private int _new_equip_id;
    [ProtoMember(2, IsRequired = true, Name=@"new_equip_id", DataFormat = DataFormat.TwosComplement)]
    public int new_equip_id
    {
      get { return _new_equip_id; }
      set { _new_equip_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
