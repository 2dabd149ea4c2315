/*
 * Asks for a compose with a protobuf-net message holding one required int, target_type_id, at tag
 * 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"compose_goods_request")]
  public partial class compose_goods_request : IExtensible
  {

    /// <summary>
    /// target_type_id = 7 makes the whole message the two bytes 08 07; zero is still written, as 08
    /// 00.
    /// </summary>
    private int _target_type_id;
    [ProtoMember(1, IsRequired = true, Name=@"target_type_id", DataFormat = DataFormat.TwosComplement)]
    public int target_type_id
    {
      get { return _target_type_id; }
      set { _target_type_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
