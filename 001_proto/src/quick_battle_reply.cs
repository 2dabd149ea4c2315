/*
 * Returns a result code with zero or more battle-info records. result is required field 1, and
 * battle_infos is repeated field 2, which protobuf-net fills by appending.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"quick_battle_reply")]
  public partial class quick_battle_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Pre-created and read-only, so it is never null; merging a second payload into the same
    /// instance appends to the entries already present.
    /// </summary>
    private readonly List<pb_batch_battle_info> _battle_infos = new List<pb_batch_battle_info>();
    [ProtoMember(2, Name=@"battle_infos", DataFormat = DataFormat.Default)]
    public List<pb_batch_battle_info> battle_infos
    {
      get { return _battle_infos; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
