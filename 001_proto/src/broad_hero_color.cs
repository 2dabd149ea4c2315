/*
 * Broadcasts a role with one of its fellows and a colour value: role_id, role_name, fellow_tid and
 * fellow_color at tags 1 to 4, all required.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"broad_hero_color")]
  public partial class broad_hero_color : IExtensible
  {

    private int _role_id;
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public int role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }
    private string _role_name;
    [ProtoMember(2, IsRequired = true, Name=@"role_name", DataFormat = DataFormat.Default)]
    public string role_name
    {
      get { return _role_name; }
      set { _role_name = value; }
    }
    /// <summary>
    /// This layout extends broad_chest_hero by one field: the first three tags match it in number,
    /// name and type, and fellow_color is added at tag 4.
    /// </summary>
    private int _fellow_tid;
    [ProtoMember(3, IsRequired = true, Name=@"fellow_tid", DataFormat = DataFormat.TwosComplement)]
    public int fellow_tid
    {
      get { return _fellow_tid; }
      set { _fellow_tid = value; }
    }
    /// <summary>
    /// fellow_color is a plain int; this class enforces no range, so any value the sender sets is
    /// encoded.
    /// </summary>
    private int _fellow_color;
    [ProtoMember(4, IsRequired = true, Name=@"fellow_color", DataFormat = DataFormat.TwosComplement)]
    public int fellow_color
    {
      get { return _fellow_color; }
      set { _fellow_color = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
