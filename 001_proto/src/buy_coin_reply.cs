/*
 * Protobuf-net message with two required int fields: result at tag 1 and buy_coin at tag 2. It
 * also keeps a store for unknown fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"buy_coin_reply")]
  public partial class buy_coin_reply : IExtensible
  {

    private int _result;
    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when the value is 0, so a zero result
    /// still appears on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _buy_coin;
    [ProtoMember(2, IsRequired = true, Name=@"buy_coin", DataFormat = DataFormat.TwosComplement)]
    public int buy_coin
    {
      get { return _buy_coin; }
      set { _buy_coin = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
