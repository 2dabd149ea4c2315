/*
 * Carries two required ints, result at field 1 and role_state at field 2, plus an extension store
 * for unknown fields.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"join_group_battle_reply")]
  public partial class join_group_battle_reply : IExtensible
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
    /// Encoded as a plain varint, so a role_state of 1 takes one byte. The field is sent even when
    /// it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"role_state", DataFormat = DataFormat.TwosComplement)]
    public int role_state
    {
      get { return _role_state; }
      set { _role_state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
