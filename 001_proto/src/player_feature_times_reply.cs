/*
 * Returns a required result code together with a repeated list of feature-time entries.
 * protobuf-net writes one field-2 record per element.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"player_feature_times_reply")]
  public partial class player_feature_times_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is created with the object and has no setter, so protobuf-net appends decoded items
    /// to it; an empty list writes nothing for field 2.
    /// </summary>
    private readonly List<pb_player_feature_time> _features = new List<pb_player_feature_time>();
    [ProtoMember(2, Name=@"features", DataFormat = DataFormat.Default)]
    public List<pb_player_feature_time> features
    {
      get { return _features; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
