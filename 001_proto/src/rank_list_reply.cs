/*
 * Returns a result code, a repeated list of player entries and a rank_type. Fields 1 and 3 are
 * required varints, and field 2 repeats once per list entry.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"rank_list_reply")]
  public partial class rank_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Never null; an empty list writes no field-2 bytes at all.
    /// </summary>
    private readonly List<com_pb_player_list_info> _rank_list = new List<com_pb_player_list_info>();
    [ProtoMember(2, Name=@"rank_list", DataFormat = DataFormat.Default)]
    public List<com_pb_player_list_info> rank_list
    {
      get { return _rank_list; }
    }

    /// <summary>
    /// Required, so a rank_type of 0 is still written, as 0x18 0x00.
    /// </summary>
    private int _rank_type;
    [ProtoMember(3, IsRequired = true, Name=@"rank_type", DataFormat = DataFormat.TwosComplement)]
    public int rank_type
    {
      get { return _rank_type; }
      set { _rank_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
