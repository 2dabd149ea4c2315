/*
 * Wraps one goods info so it travels as a single parameter object.
 */
using proto;
using UnityEngine;
public class EquipmentArtifactFusionAParam
{
    public com_pb_goods_info info;
}
