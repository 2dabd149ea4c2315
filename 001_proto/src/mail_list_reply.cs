/*
 * Carries a required int result and a repeated pb_mail_one list at field 2. The message creates
 * the list and owns it.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"mail_list_reply")]
  public partial class mail_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<pb_mail_one> _mail_list = new List<pb_mail_one>();
    /// <summary>
    /// Each pb_mail_one is length-prefixed, which lets the reader find where one entry ends and the
    /// next begins. An empty list contributes no bytes.
    /// </summary>
    [ProtoMember(2, Name=@"mail_list", DataFormat = DataFormat.Default)]
    public List<pb_mail_one> mail_list
    {
      get { return _mail_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
