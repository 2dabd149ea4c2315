/*
 * Protobuf-net message with required ints result and arena_type at tags 1 and 2, and a repeated
 * info_list of pb_challenge_info at tag 3.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"challengelist_reply")]
  public partial class challengelist_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _arena_type;
    [ProtoMember(2, IsRequired = true, Name=@"arena_type", DataFormat = DataFormat.TwosComplement)]
    public int arena_type
    {
      get { return _arena_type; }
      set { _arena_type = value; }
    }
    /// <summary>
    /// The getter-only list is filled in place during deserialization. Callers add items to it
    /// rather than assigning a new list, and when it has no items, tag 3 is absent from the encoded
    /// bytes.
    /// </summary>
    private readonly List<pb_challenge_info> _info_list = new List<pb_challenge_info>();
    [ProtoMember(3, Name=@"info_list", DataFormat = DataFormat.Default)]
    public List<pb_challenge_info> info_list
    {
      get { return _info_list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
