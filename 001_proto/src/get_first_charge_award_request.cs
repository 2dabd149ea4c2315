/*
 * Request with no members of its own: zero bytes when written, with unknown incoming fields stored
 * in an extension object made on demand.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_first_charge_award_request")]
  public partial class get_first_charge_award_request : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
