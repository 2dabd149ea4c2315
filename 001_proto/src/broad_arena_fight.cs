/*
 * Broadcasts the result of an arena fight. winner_id, winner_name, loser_id, loser_name,
 * arena_type and new_rank sit at tags 1 to 6. All six are required, so each is written even when 0
 * or empty.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"broad_arena_fight")]
  public partial class broad_arena_fight : IExtensible
  {

    /// <summary>
    /// Each id and its name are independent fields, so a receiver gets whatever pairing the sender
    /// set; nothing here links or checks them.
    /// </summary>
    private int _winner_id;
    [ProtoMember(1, IsRequired = true, Name=@"winner_id", DataFormat = DataFormat.TwosComplement)]
    public int winner_id
    {
      get { return _winner_id; }
      set { _winner_id = value; }
    }
    /// <summary>
    /// Names are strings, sent as length-prefixed UTF-8 text.
    /// </summary>
    private string _winner_name;
    [ProtoMember(2, IsRequired = true, Name=@"winner_name", DataFormat = DataFormat.Default)]
    public string winner_name
    {
      get { return _winner_name; }
      set { _winner_name = value; }
    }
    private int _loser_id;
    [ProtoMember(3, IsRequired = true, Name=@"loser_id", DataFormat = DataFormat.TwosComplement)]
    public int loser_id
    {
      get { return _loser_id; }
      set { _loser_id = value; }
    }
    private string _loser_name;
    [ProtoMember(4, IsRequired = true, Name=@"loser_name", DataFormat = DataFormat.Default)]
    public string loser_name
    {
      get { return _loser_name; }
      set { _loser_name = value; }
    }
    private int _arena_type;
    [ProtoMember(5, IsRequired = true, Name=@"arena_type", DataFormat = DataFormat.TwosComplement)]
    public int arena_type
    {
      get { return _arena_type; }
      set { _arena_type = value; }
    }
    /// <summary>
    /// new_rank is a single int; no previous rank is part of this message, so a reader that wants
    /// the change must already hold the old value.
    /// </summary>
    private int _new_rank;
    [ProtoMember(6, IsRequired = true, Name=@"new_rank", DataFormat = DataFormat.TwosComplement)]
    public int new_rank
    {
      get { return _new_rank; }
      set { _new_rank = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
