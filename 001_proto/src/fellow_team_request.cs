/*
 * Request with a single required integer, team_type, encoded as a varint under tag 1.
 */
namespace proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"fellow_team_request")]
  public partial class fellow_team_request : IExtensible
  {

    private int _team_type;
    /// <summary>
    /// Always written, so team_type = 0 still yields the bytes 0x08 0x00; a value of 3 yields 0x08
    /// 0x03.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"team_type", DataFormat = DataFormat.TwosComplement)]
    public int team_type
    {
      get { return _team_type; }
      set { _team_type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
