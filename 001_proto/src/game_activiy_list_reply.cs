/*
 * Reply with a required integer result under tag 1 and a repeated list of pb_activity_info
 * entries, activities, under tag 4.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"game_activiy_list_reply")]
  public partial class game_activiy_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<pb_activity_info> _activities = new List<pb_activity_info>();
    /// <summary>
    /// Tag 4 is what goes on the wire, giving each entry the tag byte 0x22; tags 2 and 3 are not
    /// used by this class, and any received are kept as unknown extension data.
    /// </summary>
    [ProtoMember(4, Name=@"activities", DataFormat = DataFormat.Default)]
    public List<pb_activity_info> activities
    {
      get { return _activities; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
