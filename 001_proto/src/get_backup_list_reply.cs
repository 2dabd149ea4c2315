/*
 * Reply with a required integer result under tag 1 and a repeated list of pb_fellow_info entries,
 * fellows, under tag 2.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"get_backup_list_reply")]
  public partial class get_backup_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Exposed read-only and created empty, so it is never null; callers add entries to it and zero
    /// entries produce no field-2 bytes.
    /// </summary>
    private readonly List<pb_fellow_info> _fellows = new List<pb_fellow_info>();
    [ProtoMember(2, Name=@"fellows", DataFormat = DataFormat.Default)]
    public List<pb_fellow_info> fellows
    {
      get { return _fellows; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
