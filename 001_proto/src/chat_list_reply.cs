/*
 * Protobuf-net reply that holds a required integer result and a repeated list of chat_reply
 * entries, each written as its own tag-2 entry.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"chat_list_reply")]
  public partial class chat_list_reply : IExtensible
  {

    private int _result;
    [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is readonly and created up front, so callers add items instead of replacing it, and
    /// deserialization fills this same instance.
    /// </summary>
    private readonly List<chat_reply> _list = new List<chat_reply>();
    [ProtoMember(2, Name=@"list", DataFormat = DataFormat.Default)]
    public List<chat_reply> list
    {
      get { return _list; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
