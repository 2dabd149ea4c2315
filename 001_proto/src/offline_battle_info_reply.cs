/*
 * Carries a required int result and a repeated pb_batch_battle_info list at field 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"offline_battle_info_reply")]
  public partial class offline_battle_info_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<pb_batch_battle_info> _battle_info = new List<pb_batch_battle_info>();
    /// <summary>
    /// The list is readonly and created with the message, so it is never null. A sender with no
    /// entries leaves it empty and writes nothing for field 2.
    /// </summary>
    [ProtoMember(2, Name=@"battle_info", DataFormat = DataFormat.Default)]
    public List<pb_batch_battle_info> battle_info
    {
      get { return _battle_info; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
