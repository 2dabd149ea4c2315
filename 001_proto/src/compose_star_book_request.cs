/*
 * Requests a star book compose with two required ints, material_tid at tag 1 and type_id at tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"compose_star_book_request")]
  public partial class compose_star_book_request : IExtensible
  {

    private int _material_tid;
    [ProtoMember(1, IsRequired = true, Name=@"material_tid", DataFormat = DataFormat.TwosComplement)]
    public int material_tid
    {
      get { return _material_tid; }
      set { _material_tid = value; }
    }
    /// <summary>
    /// With material_tid = 1 and type_id = 2 the message encodes as 08 01 10 02; both fields are
    /// written even when they are 0.
    /// </summary>
    private int _type_id;
    [ProtoMember(2, IsRequired = true, Name=@"type_id", DataFormat = DataFormat.TwosComplement)]
    public int type_id
    {
      get { return _type_id; }
      set { _type_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
