/*
 * Reply message pairing an integer result with an integer times, both required varint fields under
 * tags 1 and 2 of a protobuf-net contract.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"equip_make_buy_refresh_reply")]
  public partial class equip_make_buy_refresh_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _times;
    /// <summary>
    /// TwosComplement stores the value as a plain varint: times = 7 costs one byte after tag 0x10,
    /// while a negative value would take ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
