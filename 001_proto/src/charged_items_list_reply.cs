/*
 * Protobuf-net reply message that pairs a required integer result with a repeated list of product
 * id strings.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"charged_items_list_reply")]
  public partial class charged_items_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is getter-only and created up front, so it is never null. Deserialization appends
    /// to it, and an empty list writes no tag-2 entries.
    /// </summary>
    private readonly List<string> _product_ids = new List<string>();
    [ProtoMember(2, Name=@"product_ids", DataFormat = DataFormat.Default)]
    public List<string> product_ids
    {
      get { return _product_ids; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
