/*
 * Reply with two required integers, result under tag 1 and new_cell_num under tag 2, serialized by
 * protobuf-net.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"extend_bag_reply")]
  public partial class extend_bag_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _new_cell_num;
    /// <summary>
    /// Plain varint encoding: new_cell_num = 40 costs the bytes 0x10 0x28, and any value from 128
    /// upward needs a second varint byte.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"new_cell_num", DataFormat = DataFormat.TwosComplement)]
    public int new_cell_num
    {
      get { return _new_cell_num; }
      set { _new_cell_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
