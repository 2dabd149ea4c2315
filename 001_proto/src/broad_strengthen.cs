/*
 * Broadcast carrying role_id, role_name and full_stren at tags 1 to 3, all required and written
 * even at their defaults.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"broad_strengthen")]
  public partial class broad_strengthen : IExtensible
  {

    private int _role_id;
    [ProtoMember(1, IsRequired = true, Name=@"role_id", DataFormat = DataFormat.TwosComplement)]
    public int role_id
    {
      get { return _role_id; }
      set { _role_id = value; }
    }
    /// <summary>
    /// role_name travels as length-prefixed UTF-8 text.
    /// </summary>
    private string _role_name;
    [ProtoMember(2, IsRequired = true, Name=@"role_name", DataFormat = DataFormat.Default)]
    public string role_name
    {
      get { return _role_name; }
      set { _role_name = value; }
    }
    /// <summary>
    /// full_stren is an int, not a bool, so values other than 0 and 1 are encoded as given; no
    /// check narrows it.
    /// </summary>
    private int _full_stren;
    [ProtoMember(3, IsRequired = true, Name=@"full_stren", DataFormat = DataFormat.TwosComplement)]
    public int full_stren
    {
      get { return _full_stren; }
      set { _full_stren = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
