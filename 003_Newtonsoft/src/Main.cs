/*
 * Shared game enums and one message struct. Most members have explicit numbers, so conversions
 * between these enums and integers depend on the values written here rather than on declaration
 * order.
 */
using UnityEngine;
using ProtoBuf;
using System;
/// <summary>
/// Only locked needs a key; the other two states are told apart by whether the dungeon has been
/// cleared.
/// </summary>
public enum AdvanceDungeonState
{
		passed = 0,//通过
		opened = 1,//还没打
		locked = 2,//需要蓝色副本钥匙
}

public enum ArenaType
{
		group = 1,
		player = 2
}

/// <summary>
/// Members share the values 20 and 17, so casting 17 back cannot tell, for example,
/// attrTypeValueContent from attrTypeEquipScore, and ToString on such a value gives one of the
/// shared names with no defined choice.
/// </summary>
public enum AttrLabelType
{
		attrTypeName = 20,
		attrTypeValueContent = 17,
		attrTypeArtifactName = 20,
		attrTypeArtifactContent = 17,
		attrTypeArtifactDisable = 17,
		attrTypeDiamondContent = 17,
		attrTypeNormalContent = 17,
		attrTypeAddContent = 17,
		attrTypeEquipScore = 17,
}

public enum BagType
{
		equip = 1,
		soldier = 2,
		equipBag = 3,
		goodsBag = 4,
		frogeBag = 5,
		gemBag = 6
}

public enum BattleType
{
		player = 1,
		monster = 2,
        boss = 3
}

public enum BroadEvent
{
	sys_event = 1,
	local_event = 2,
	local_msg = 3,
}

public struct BroadMessage
{
	public string message;
	public int displayTime;
}


public enum ChatType
{
	world=1,
	guild=2,
	privateChat=3
}

public enum ColorType
{
		white = 1,
		green = 2,
		blue = 3,
		violet = 4,
		yellow = 5,
}

/// <summary>
/// Declared out of numeric order, with bonus 3 listed before union 2, so only the explicit values
/// are meaningful.
/// </summary>
public enum CrystalRewardType
{
		member = 1,
		bonus = 3,
		union = 2,
		unionMemberReward=4,
}

public enum CrystalType
{
		union = 1,
		Member = 2
}

public enum DamageType
{
		damage = 1,
		treat = 2,
		addMp = 3,
		reduceMp = 4,
		attack_back_hp=5
}

/// <summary>
/// connect is the only non-negative value; every other state is a distinct negative number.
/// </summary>
public enum DisType
{
		connect = 0,
		Exception = -11,
		disconnect = -22,
		DisSend = -33,

		interrupt = -44,
		timeOut = -77,
}

/// <summary>
/// Numbering starts at 0 here but at 1 in ColorType, so casting one to the other shifts by one:
/// EquColor.White is 0, a value ColorType does not define.
/// </summary>
public enum EquColor
{
    White,  //白色
    Green,  //绿色
    Blue,   //蓝色
    Violet, //紫色
    Orange  //橙色
}

public enum EquipAttributeType
{
		baseAttr = 1, 	//基础属性
		addonAttr = 2, 	//附加属性
		artifactAttr = 3, 	//神器加成属性
		stoneAttr = 4,	//宝石加成属性
}

public enum EquipmentParamType
{
		myself = 0,
        other = 1,
        hero = 2,
}

public enum FellowTeamType
{
		none=0,
		pve = 1,
		attack = 2,
		defenseOne = 3,
		defenseTwo = 4,
		defenseThree = 5,

}
public enum FirstOpenType
{
		battle = 0,
		battleChoose = 1,
		smelt = 2,
		skill = 3,
		shop = 4,
		playerInfo = 5,
		help = 6,
		makeEqui = 7,
		qucikBat = 8
}
