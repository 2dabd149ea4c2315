using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// The skill panel's page (panel "SkillPanel2"): the career's skills, those not in skill set 0
/// greyed, and the slots of the skill set of pagetype; a skill dragged onto a slot sends the set
/// changed. pagetype picks the skill list DragIcon checks: the battle skills, the arena skills or
/// the defence team's skills (DBManager.GetSkillListByType, sets 1 to 3); no script sets it, so it
/// stays skillpanel.
/// </summary>
public class SkillPage : BasePanel
{
	public enum PageType
	{
		skillpanel,
		competitivepanel,
		Defensepanel,
	}

	public static PageType pagetype;

	public UIGrid grid;
	public UISprite[] slots;

	private Object item;
	private List<SkillItemPrefab> items = new List<SkillItemPrefab>();

	public override void AppInit(string panelName)
	{
		this.panelName = panelName;
		item = io.LoadPrefab("Prefabs/SkillItemPrefab");
	}

	public override void InitUIData()
	{
		io.dbManager.CheckSkill += Refresh;
		io.networkManager.OnReceiveMessage += ReceiveMessage;
		Refresh();
	}

	public override void DestroyUIData()
	{
		io.dbManager.CheckSkill -= Refresh;
		io.networkManager.OnReceiveMessage -= ReceiveMessage;
	}

	void Update()
	{
		// DragIcon hands each drag over in dragObj; on release it reports the dragged skill's tid.
		if (io.dbManager.dragObj != null)
		{
			io.dbManager.dragObj.unpress = Drop;
		}
	}

	void Refresh()
	{
		List<BaseSkill> skills = io.dbManager.GetCareerBaseSkills(io.dbManager.PlayerInfo.career);
		for (int i = 0; i < skills.Count; i++)
		{
			if (i == items.Count)
			{
				GameObject go = Instantiate(item) as GameObject;
				go.transform.parent = grid.transform;
				go.transform.localScale = Vector3.one;
				go.SetActive(true);
				items.Add(go.GetComponent<SkillItemPrefab>());
			}
			com_pb_skill_info learned = Learned(skills[i].skill_id);
			SkillItemPrefab.SkillItemPrefabData data = new SkillItemPrefab.SkillItemPrefabData();
			data.id = learned == null ? -1 : learned.skill_id;
			data.info = skills[i];
			data.index = i;
			data.callback = ClickSkill;
			items[i].SetData(data);
			// DragIcon reads the skill's tid from its object's name.
			items[i].icon.name = skills[i].skill_id.ToString();
		}
		grid.Reposition();

		foreach (UISprite slot in slots)
		{
			slot.spriteName = string.Empty;
		}
		// Slot indexes start at 1.
		foreach (com_pb_skill_info info in io.dbManager.GetSkillListByType(pagetype))
		{
			slots[info.index - 1].spriteName = io.dbManager.GetSkill(info.skill_tid).icon;
		}
	}

	com_pb_skill_info Learned(int tid)
	{
		foreach (com_pb_skill_info info in io.dbManager.RoleSkills)
		{
			if (info.skill_tid == tid) return info;
		}
		return null;
	}

	void ClickSkill(BaseSkill info, int id)
	{
		io.panelManager.ShowPanel("SkillInfoPanel", info.skill_id);
	}

	/// <summary>
	/// The set with the skill in the slot under the pointer; a skill not learned is not dropped.
	/// </summary>
	void Drop(int tid)
	{
		com_pb_skill_info learned = Learned(tid);
		if (learned == null)
		{
			return;
		}
		Ray ray = io.panelManager.uiCamera.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		for (int i = 0; i < slots.Length; i++)
		{
			if (!slots[i].GetComponent<Collider>().Raycast(ray, out hit, float.MaxValue))
			{
				continue;
			}
			change_skill_request request = new change_skill_request();
			request.skill_set = (int)pagetype + 1;
			foreach (com_pb_skill_info info in io.dbManager.GetSkillListByType(pagetype))
			{
				if (info.index != i + 1) request.skill_list.Add(info);
			}
			com_pb_skill_info skill = new com_pb_skill_info();
			skill.index = i + 1;
			skill.skill_tid = tid;
			skill.skill_id = learned.skill_id;
			request.skill_list.Add(skill);
			io.networkManager.Send(Package.changeSkill, io.protoManager.Serialize(request));
		}
	}

	void ReceiveMessage(Package type)
	{
		// The reply holds the result alone, so the set is asked for again.
		if (type == Package.changeSkill && io.dbManager.ChangeSkillReply.result == 1)
		{
			skill_list_requst request = new skill_list_requst();
			request.skill_set = (int)pagetype + 1;
			io.networkManager.Send(Package.skillList, io.protoManager.Serialize(request));
		}
	}
}
