/*
 * Carries two required ints, result and guild_exp, followed by two repeated lists:
 * pb_sign_awards_goods at field 3 and com_pb_goods_info at field 4. The message owns both lists
 * and only appends to them.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"guild_sign_reply")]
  public partial class guild_sign_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _guild_exp;
    /// <summary>
    /// IsRequired forces this field onto the wire even when it is 0, which costs two bytes: a tag
    /// byte and a value byte.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"guild_exp", DataFormat = DataFormat.TwosComplement)]
    public int guild_exp
    {
      get { return _guild_exp; }
      set { _guild_exp = value; }
    }
    private readonly List<pb_sign_awards_goods> _awards = new List<pb_sign_awards_goods>();
    [ProtoMember(3, Name=@"awards", DataFormat = DataFormat.Default)]
    public List<pb_sign_awards_goods> awards
    {
      get { return _awards; }
    }

    private readonly List<com_pb_goods_info> _new_info = new List<com_pb_goods_info>();
    /// <summary>
    /// A reader tells this list apart from awards only by field numbers 3 and 4, not by element
    /// type.
    /// </summary>
    [ProtoMember(4, Name=@"new_info", DataFormat = DataFormat.Default)]
    public List<com_pb_goods_info> new_info
    {
      get { return _new_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
