/*
 * Holds one required int, result, at field 1, plus an extension store for unknown fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"mail_has_new_notice")]
  public partial class mail_has_new_notice : IExtensible
  {

    private int _result;
    /// <summary>
    /// The value is written even when it is 0. With field 1 and a value under 128, the whole
    /// message is two bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
