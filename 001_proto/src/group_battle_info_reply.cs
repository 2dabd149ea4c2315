/*
 * Defines a protobuf-net reply with two required integers, result and role_state on tags 1 and 2,
 * and a repeated list of pb_group_battle_info on tag 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"group_battle_info_reply")]
  public partial class group_battle_info_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _role_state;
    /// <summary>
    /// role_state is sent even when 0, so the output holds a concrete value for it next to result.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"role_state", DataFormat = DataFormat.TwosComplement)]
    public int role_state
    {
      get { return _role_state; }
      set { _role_state = value; }
    }
    /// <summary>
    /// Never null; an empty list writes no tag 3 entries.
    /// </summary>
    private readonly List<pb_group_battle_info> _info = new List<pb_group_battle_info>();
    [ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
    public List<pb_group_battle_info> info
    {
      get { return _info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
