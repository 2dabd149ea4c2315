/*
 * Holds one top_attr entry as a protobuf-net message of three required ints: its id, level and exp
 * at tags 1 to 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"com_pb_top_attr_info")]
  public partial class com_pb_top_attr_info : IExtensible
  {

    private int _top_attr_id;
    [ProtoMember(1, IsRequired = true, Name=@"top_attr_id", DataFormat = DataFormat.TwosComplement)]
    public int top_attr_id
    {
      get { return _top_attr_id; }
      set { _top_attr_id = value; }
    }
    /// <summary>
    /// Level and exp are stored separately; no level is computed from exp here.
    /// </summary>
    private int _top_attr_level;
    [ProtoMember(2, IsRequired = true, Name=@"top_attr_level", DataFormat = DataFormat.TwosComplement)]
    public int top_attr_level
    {
      get { return _top_attr_level; }
      set { _top_attr_level = value; }
    }
    /// <summary>
    /// With all three fields set to 1, the whole message is 08 01 10 01 18 01, six bytes.
    /// </summary>
    private int _top_attr_exp;
    [ProtoMember(3, IsRequired = true, Name=@"top_attr_exp", DataFormat = DataFormat.TwosComplement)]
    public int top_attr_exp
    {
      get { return _top_attr_exp; }
      set { _top_attr_exp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
