/*
 * Reply with three required integers, result, location and cell_num, under tags 1 to 3, and a
 * repeated com_pb_goods_info list, goods_list, under tag 4.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_goods_list_reply")]
  public partial class get_goods_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _location;
    /// <summary>
    /// location sits at tag 2 here but at tag 1 in get_goods_list_request, so the same name does
    /// not share a tag number across the two messages.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"location", DataFormat = DataFormat.TwosComplement)]
    public int location
    {
      get { return _location; }
      set { _location = value; }
    }
    private int _cell_num;
    /// <summary>
    /// cell_num is a required varint, so 0 is sent; 100 encodes as 0x18 0x64.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"cell_num", DataFormat = DataFormat.TwosComplement)]
    public int cell_num
    {
      get { return _cell_num; }
      set { _cell_num = value; }
    }
    /// <summary>
    /// Getter-only list, filled in place; each entry follows tag byte 0x22 as its own
    /// length-delimited record.
    /// </summary>
    private readonly List<com_pb_goods_info> _goods_list = new List<com_pb_goods_info>();
    [ProtoMember(4, Name=@"goods_list", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> goods_list
    {
      get { return _goods_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
