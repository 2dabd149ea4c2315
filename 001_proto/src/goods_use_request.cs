/*
 * Defines a protobuf-net request holding a repeated list of pb_goods_use_one entries on tag 1 and
 * no other fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"goods_use_request")]
  public partial class goods_use_request : IExtensible
  {

    /// <summary>
    /// An empty list serializes to nothing, indistinguishable on the wire from an unfilled one.
    /// </summary>
    private readonly List<pb_goods_use_one> _use_list = new List<pb_goods_use_one>();
    [ProtoMember(1, Name=@"use_list", DataFormat = DataFormat.Default)]
    public List<pb_goods_use_one> use_list
    {
      get { return _use_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
