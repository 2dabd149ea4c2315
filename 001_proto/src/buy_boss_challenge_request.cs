/*
 * Sends one required int, buy_type, at tag 1; it is varint-encoded and written even when 0.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"buy_boss_challenge_request")]
  public partial class buy_boss_challenge_request : IExtensible
  {

    /// <summary>
    /// buy_type is a raw int; this class has no list of allowed values and passes any number
    /// through.
    /// </summary>
    private int _buy_type;
    [ProtoMember(1, IsRequired = true, Name=@"buy_type", DataFormat = DataFormat.TwosComplement)]
    public int buy_type
    {
      get { return _buy_type; }
      set { _buy_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
