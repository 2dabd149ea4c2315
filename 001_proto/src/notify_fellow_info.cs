/*
 * Carries a required int result at field 1 and a single pb_fellow_info sub-message at field 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"notify_fellow_info")]
  public partial class notify_fellow_info : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private pb_fellow_info _fellow_info;
    /// <summary>
    /// This is a single reference, not a list, and it is null until assigned. It is written as a
    /// length-prefixed embedded message.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"fellow_info", DataFormat = DataFormat.Default)]
    public pb_fellow_info fellow_info
    {
      get { return _fellow_info; }
      set { _fellow_info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
