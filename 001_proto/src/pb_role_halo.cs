/*
 * A protobuf-net message of three required varint ints, index, halo_id and halo_type, under tags 1
 * to 3, with any other tag kept in the extension object. For example, index 1, halo_id 2 and
 * halo_type 3 encode as 08 01 10 02 18 03.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_role_halo")]
  public partial class pb_role_halo : IExtensible
  {

    private int _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// halo_id and halo_type are separate ints, and the class does not check that they agree.
    /// </summary>
    private int _halo_id;
    [ProtoMember(2, IsRequired = true, Name=@"halo_id", DataFormat = DataFormat.TwosComplement)]
    public int halo_id
    {
      get { return _halo_id; }
      set { _halo_id = value; }
    }
    private int _halo_type;
    [ProtoMember(3, IsRequired = true, Name=@"halo_type", DataFormat = DataFormat.TwosComplement)]
    public int halo_type
    {
      get { return _halo_type; }
      set { _halo_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
