using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// The main battle panel. LeaveBattlePanelEvent tells whether the player left it (true) or came
/// to it (false); BottomButtonsPanel switches the music on it. While shown it plays BattleManager's
/// fight on the unit heads (ours: ids 1-4, the enemy's: 5 and up) and shows its log.
/// </summary>
public class BattlePanel : BasePanel
{
	public static event OneParamaterDelegate<bool> LeaveBattlePanelEvent;

	public UnitHeadScript[] ourHeads;
	public UnitHeadScript[] enemyHeads;
	public UILabel logLabel;

	private int attackerId;

	public override void AppInit(string panelName)
	{
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "main");
	}

	public override void InitUIData()
	{
		if (LeaveBattlePanelEvent != null)
			LeaveBattlePanelEvent(false);
		BattleManager bm = io.battleManager;
		bm.OnStartBattle += StartBattle;
		bm.OnExcuteAttackOnce += AttackOnce;
		bm.OnExecuteSkill += ExecuteSkill;
		bm.OnExecuteStatus += ExecuteStatus;
		bm.OnExecuteBuffList += ExecuteBuffList;
		bm.OnBattleLogChange += ShowLog;
		// Shown during a fight: the heads and the log as they are now.
		StartBattle();
		ShowLog();
	}

	public override void DestroyUIData()
	{
		if (LeaveBattlePanelEvent != null)
			LeaveBattlePanelEvent(true);
		BattleManager bm = io.battleManager;
		bm.OnStartBattle -= StartBattle;
		bm.OnExcuteAttackOnce -= AttackOnce;
		bm.OnExecuteSkill -= ExecuteSkill;
		bm.OnExecuteStatus -= ExecuteStatus;
		bm.OnExecuteBuffList -= ExecuteBuffList;
		bm.OnBattleLogChange -= ShowLog;
	}

	/// <summary>
	/// Called by the boss button: challenges the boss of the player's current map.
	/// </summary>
	public void ClickBossButton()
	{
		int mapId = io.dbManager.PlayerInfo.dungeon_id;
		io.battleManager.ChallengeBoss(mapId, io.dbManager.GetBaseDungeon(mapId).name, (int)BattleType.boss);
	}

	private void StartBattle()
	{
		SetHeads(ourHeads, io.battleManager.OurUnits);
		SetHeads(enemyHeads, io.battleManager.EnemyUnits);
	}

	/// <summary>
	/// A head per unit, the heads left over hidden. A unit with a career is a character and shows
	/// its career portrait ("career" + career + sex, which SetUnitData turns into the head sprite);
	/// any other is a monster, with the icon of the monster table.
	/// </summary>
	private void SetHeads(UnitHeadScript[] heads, List<pb_battle_unit> units)
	{
		for (int i = 0; i < heads.Length; i++)
		{
			if (i >= units.Count)
			{
				heads[i].gameObject.SetActive(false);
				continue;
			}
			pb_battle_unit unit = units[i];
			UnitsState state = io.battleManager.GetUnitsState(unit.unit_id);
			string icon = unit.career > 0 ? "career" + unit.career + unit.sex : io.dbManager.GetMonster(unit.orig_id).icon;
			heads[i].gameObject.SetActive(true);
			heads[i].SetUnitData(unit.unit_id, icon, unit.name, state.maxHp, state.maxMp);
		}
	}

	private UnitHeadScript GetHead(int unitId)
	{
		foreach (UnitHeadScript head in unitId <= 4 ? ourHeads : enemyHeads)
		{
			if (head.gameObject.activeSelf && head.UnitID == unitId)
				return head;
		}
		return null;
	}

	private void AttackOnce(pb_battle_once step)
	{
		attackerId = step.attacker_id;
		UnitHeadScript head = GetHead(step.attacker_id);
		if (head != null)
			head.PlayAttack();
	}

	/// <summary>
	/// The attack as BattleManager logs it: damage_type 1 takes HP, 2 and 3 give HP, 4 gives MP.
	/// </summary>
	private void ExecuteSkill(pb_battle_once step)
	{
		UnitHeadScript attacker = GetHead(step.attacker_id);
		BaseSkill skill = io.dbManager.GetSkill(step.attacker_skill);
		if (attacker != null && skill != null)
			attacker.SetSkillName(skill.name);
		foreach (pb_attack_damage info in step.attack_list)
		{
			UnitHeadScript target = GetHead(info.target_id);
			if (target == null)
				continue;
			if (info.damage_type == 1)
				target.Damage(info.damage);
			else if (info.damage_type == 2 || info.damage_type == 3)
				target.BuffBlood(info.damage);
			else if (info.damage_type == 4)
				target.BuffBlue(info.damage);
		}
	}

	private void ExecuteStatus(pb_status_change change)
	{
		UnitHeadScript head = GetHead(change.unit_id);
		if (head == null)
			return;
		UnitsState state = io.battleManager.GetUnitsState(change.unit_id);
		head.SetCurHp(state.hp);
		head.SetCurMp(state.mp);
	}

	private void ExecuteBuffList(List<pb_battle_buffer> buffers)
	{
		foreach (pb_battle_buffer buffer in buffers)
		{
			UnitHeadScript head = GetHead(buffer.unit_id);
			if (head != null)
				head.AddBuff(buffer, attackerId);
		}
	}

	private void ShowLog()
	{
		logLabel.text = string.Join("\n", io.battleManager.BattleLog.ToArray());
	}
}
