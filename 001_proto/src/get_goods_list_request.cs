/*
 * Request with one required integer, location, encoded as a varint under tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_goods_list_request")]
  public partial class get_goods_list_request : IExtensible
  {

    private int _location;
    /// <summary>
    /// Written even when 0; location = 5 becomes the two bytes 0x08 0x05, which with no extension
    /// data is the whole encoded message.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"location", DataFormat = DataFormat.TwosComplement)]
    public int location
    {
      get { return _location; }
      set { _location = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
