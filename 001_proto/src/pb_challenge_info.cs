/*
 * Records one challenge outcome: its type, a timestamp, the opponent's id, nickname, sex and
 * career, a win flag, and the rank before and after. The timestamp travels as a string, not a
 * number, so any parsing or ordering by time happens outside this class. Seven integers are
 * required varints and two fields are length-delimited strings.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"pb_challenge_info")]
  public partial class pb_challenge_info : IExtensible
  {

    private int _cha_type;
    [ProtoMember(1, IsRequired = true, Name=@"cha_type", DataFormat = DataFormat.TwosComplement)]
    public int cha_type
    {
      get { return _cha_type; }
      set { _cha_type = value; }
    }
    /// <summary>
    /// timestamp and enermy_nick are null on a new instance until assigned or read from a message
    /// that includes them.
    /// </summary>
    private string _timestamp;
    [ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.Default)]
    public string timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private int _enermy_id;
    [ProtoMember(3, IsRequired = true, Name=@"enermy_id", DataFormat = DataFormat.TwosComplement)]
    public int enermy_id
    {
      get { return _enermy_id; }
      set { _enermy_id = value; }
    }
    private string _enermy_nick;
    [ProtoMember(4, IsRequired = true, Name=@"enermy_nick", DataFormat = DataFormat.Default)]
    public string enermy_nick
    {
      get { return _enermy_nick; }
      set { _enermy_nick = value; }
    }
    /// <summary>
    /// is_win is an int, not a bool, so values other than 0 and 1 are stored unchanged.
    /// </summary>
    private int _is_win;
    [ProtoMember(5, IsRequired = true, Name=@"is_win", DataFormat = DataFormat.TwosComplement)]
    public int is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    /// <summary>
    /// old_rank and new_rank are stored separately. Any change, such as 12 to 9 for a climb of 3,
    /// has to be derived by the reader.
    /// </summary>
    private int _old_rank;
    [ProtoMember(6, IsRequired = true, Name=@"old_rank", DataFormat = DataFormat.TwosComplement)]
    public int old_rank
    {
      get { return _old_rank; }
      set { _old_rank = value; }
    }
    private int _new_rank;
    [ProtoMember(7, IsRequired = true, Name=@"new_rank", DataFormat = DataFormat.TwosComplement)]
    public int new_rank
    {
      get { return _new_rank; }
      set { _new_rank = value; }
    }
    private int _enermy_sex;
    [ProtoMember(8, IsRequired = true, Name=@"enermy_sex", DataFormat = DataFormat.TwosComplement)]
    public int enermy_sex
    {
      get { return _enermy_sex; }
      set { _enermy_sex = value; }
    }
    private int _enermy_career;
    [ProtoMember(9, IsRequired = true, Name=@"enermy_career", DataFormat = DataFormat.TwosComplement)]
    public int enermy_career
    {
      get { return _enermy_career; }
      set { _enermy_career = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
