using System.Collections.Generic;
using proto;

/// <summary>
/// Param of the "EquipmentArtifactDevouraPanel" panel: the item kept and the items fed to it.
/// </summary>
public class ParamsArtifactDevour
{
    public com_pb_goods_info info;
    public List<com_pb_goods_info> feedlist;
}
