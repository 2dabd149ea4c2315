/*
 * Pushes a summary of five required ints: result at tag 1, then avg_time, avg_win, avg_exp and
 * avg_coin at tags 2 to 5.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"battle_stastic_notify")]
  public partial class battle_stastic_notify : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The averages hold whole numbers only; this class does no rounding or scaling and stores and
    /// sends exactly the ints that are set.
    /// </summary>
    private int _avg_time;
    [ProtoMember(2, IsRequired = true, Name=@"avg_time", DataFormat = DataFormat.TwosComplement)]
    public int avg_time
    {
      get { return _avg_time; }
      set { _avg_time = value; }
    }
    private int _avg_win;
    [ProtoMember(3, IsRequired = true, Name=@"avg_win", DataFormat = DataFormat.TwosComplement)]
    public int avg_win
    {
      get { return _avg_win; }
      set { _avg_win = value; }
    }
    private int _avg_exp;
    [ProtoMember(4, IsRequired = true, Name=@"avg_exp", DataFormat = DataFormat.TwosComplement)]
    public int avg_exp
    {
      get { return _avg_exp; }
      set { _avg_exp = value; }
    }
    /// <summary>
    /// IsRequired writes every field even at 0, so a message that is all zeros still carries five
    /// tags, each followed by a one-byte varint.
    /// </summary>
    private int _avg_coin;
    [ProtoMember(5, IsRequired = true, Name=@"avg_coin", DataFormat = DataFormat.TwosComplement)]
    public int avg_coin
    {
      get { return _avg_coin; }
      set { _avg_coin = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
