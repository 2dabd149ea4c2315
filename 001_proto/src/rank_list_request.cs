/*
 * Carries one required int, rank_type, as field 1. protobuf-net always writes it, so the default 0
 * goes out explicitly rather than being dropped.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"rank_list_request")]
  public partial class rank_list_request : IExtensible
  {

    private int _rank_type;
    [ProtoMember(1, IsRequired = true, Name=@"rank_type", DataFormat = DataFormat.TwosComplement)]
    public int rank_type
    {
      get { return _rank_type; }
      set { _rank_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
