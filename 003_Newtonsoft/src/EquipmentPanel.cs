/*
 * Drives the player's own character sheet: stat labels, combat power with a team total, and one
 * EquipmentPanelRolePrefab per slot. Opening subscribes ReceiveMeesage to network messages, asks
 * DBManager to refresh the equipment bag, and snapshots PlayerInfo before filling stats and slots;
 * closing unsubscribes. Slots are filled from the worn list by matching slot name to subtype, and
 * InitEquipment then lights the New marker on empty slots the bag could fill. CountAttLable turns
 * PlayerInfo into formatted text rows and opens EquipmentMoreInfoPanel with them.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
/// <summary>
/// 玩家基本信息
/// </summary>
public class EquipmentPanel : BasePanel
{
    /// <summary>
    /// UI
    /// </summary>
    public UISprite careerIcon;
	public UISprite careerBigIcon;
	public UILabel careerLabel;
	public UILabel Lv;
    public UILabel Nick;//名字
    public UILabel Hp;//血量
    public UILabel Mp;//蓝量
	public UILabel Sorce;//战力
    public UILabel AllSorce;
	
	/// <summary>
	/// 物理攻击力
	/// </summary>
    public UILabel Power;
	/// <summary>
	/// 敏捷
	/// </summary>
    public UILabel Agile;
	/// <summary>
	/// 智力
	/// </summary>
    public UILabel Intelligence;
	/// <summary>
	/// 耐力
	/// </summary>
    public UILabel Endurance;
	
	
    public UILabel Damagevalue;
    public UILabel Armor;
    public UILabel Magicresistance;
    public UILabel Hitrate;
    public UILabel Crit;
    public UILabel Dodge;
    public UILabel Toughness;
	private bool isChange =false;
	
	//装备预制物
	public List<EquipmentPanelRolePrefab> EquipmentPanelRolePrefabParams;
	
	private DBManager db;
	/// <summary>
	/// Snapshot of the player info at the last refresh, kept so a playerInfo message can compare
	/// old against new stats.
	/// </summary>
	private com_pb_player_info playerInfo;
	private FromEquipmentParam par;
	
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="panelName"></param>
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "main");
    }
	
	public override void InitUIData()
	{
		isChange =false;
		// Subscribed on each opening and removed in DestroyUIData, so the handler runs only while
		// the panel is shown.
		io.networkManager.OnReceiveMessage += ReceiveMeesage; //接收网络消息
		RefreshData();
		db = io.dbManager;
		
		playerInfo = db.PlayerInfo;
		
		// Stats are drawn first, then slots. UpdateEquipmentList redraws the stats and runs
		// InitEquipment again on its own.
		UpdataEquipmentUI();
		UpdateEquipmentList();
		
		InitEquipment();
	}
	
	public override void DestroyUIData()
	{
		io.networkManager.OnReceiveMessage -= ReceiveMeesage;
	}
	
	public void InitEquipment()
	{
		// Only empty slots can get the New marker. A bag item of the slot's subtype turns it on
		// when its career is "0" (any career) or equals the player's career. For example, with
		// career 1, an item of career "2" is skipped and one of career "0" marks the slot.
		foreach (EquipmentPanelRolePrefab equipmentPanelRolePrefab in EquipmentPanelRolePrefabParams)
		{
			
			if(equipmentPanelRolePrefab.info==null)
			{
				foreach (com_pb_goods_info goods in db.EquipBag)
				{
					
					if(db.GetEquipment(goods.tid).subtype.ToString()==equipmentPanelRolePrefab.name)
					{
						if(db.GetEquipment(goods.tid).career!="0")
						{
							if(db.GetEquipment(goods.tid).career!=io.dbManager.PlayerInfo.career.ToString())
							{
								continue;
							}
						}
						equipmentPanelRolePrefab.New.gameObject.SetActive(true);
					}
					
				}
				
			}
		}
	}
    
	public void UpdataEquipmentUI()
	{
		db = io.dbManager;
		playerInfo = db.PlayerInfo;
		// Sorce shows only the player's fight force, while AllSorce adds each team fellow's, e.g.
		// 1000 plus fellows of 300 and 200 gives 1500.
		int sc = playerInfo.fight_force;
		Sorce.text = io.dbManager.GetText(13028)+sc.ToString();
		foreach(pb_team_fellow_info info in db.FellowTeamReply.team_fellows)
		{
			sc+= io.dbManager.GetFellowInfoById(info.fellow_id).fight_force;
		}
		AllSorce.text = sc.ToString();
		careerIcon.spriteName= "career"+playerInfo.career.ToString();
		careerLabel.text = db.GetCareerStr(playerInfo.career);
		
		careerBigIcon.spriteName = "career"+playerInfo.career.ToString()+playerInfo.sex.ToString();
		Hp.text = playerInfo.hp.ToString();
		Mp.text = playerInfo.mp.ToString();
		Nick.text = playerInfo.nick.ToString();
		Lv.text = "Lv" + playerInfo.level.ToString();
		// The main stat of the career is wrapped in an NGUI green colour tag: strength for career
		// 1, intelligence for 2, agility for 3.
		if(playerInfo.career==1){
			Power.text = string.Format("[00ff00]{0}[-]",playerInfo.str.ToString());
		}
		else{
			Power.text = playerInfo.str.ToString();
		}
		if(playerInfo.career==3){
			Agile.text = string.Format("[00ff00]{0}[-]",playerInfo.dex.ToString());
		}
		else{
			Agile.text = playerInfo.dex.ToString();
		}
		if(playerInfo.career==2){
			Intelligence.text =string.Format("[00ff00]{0}[-]",playerInfo.intellegent.ToString());
		}
		else{
			Intelligence.text = playerInfo.intellegent.ToString();
		}
		Endurance.text = playerInfo.endurance.ToString();
		// Damage shows as a "min-max" range.
		Damagevalue.text = playerInfo.min_damage.ToString()+"-"+playerInfo.max_damage.ToString();
		Armor.text = playerInfo.armor.ToString();
		Magicresistance.text = playerInfo.magdef.ToString();
		Hitrate.text = playerInfo.hit.ToString();
		Crit.text = playerInfo.crit.ToString();
		Dodge.text = playerInfo.dodge.ToString();
		Toughness.text = playerInfo.tenacity.ToString();

	}
	
	public void CheckNewEquipment()
	{
		
	}
	public void UpdateEquipmentList()
	{
		foreach (EquipmentPanelRolePrefab equipmentPanelRolePrefab in EquipmentPanelRolePrefabParams)
		{
			EquipmentInfoParam info = new EquipmentInfoParam();
			// Each slot gets its worn item or null, marked as the player's own with fellow id 0.
			info.goodInfo = GetEquInfo(equipmentPanelRolePrefab);
			info.type = EquipmentParamType.myself;
			info.id = 0;
			equipmentPanelRolePrefab.UpdateEquipmentPanelRolePrefab(info);
		}
		UpdataEquipmentUI();
		// InitEquipment must follow, because UpdateEquipmentPanelRolePrefab hides every New
		// marker.
		InitEquipment();
	}
	
	public com_pb_goods_info GetEquInfo(EquipmentPanelRolePrefab equ)
	{
		db = io.dbManager;
		// Returns the first worn item whose subtype equals the slot's transform name, or null.
		foreach (com_pb_goods_info goods in db.Equip)
		{
			if(db.GetEquipment(goods.tid).subtype==equ.transform.name)
			{
				return goods;
			}	
		}
		return null;
	}
    
    
    private void ReceiveMeesage(Package packid)
    {
        switch (packid)
        {
            case Package.equipGoods:
				UpdataEquipmentUI();
				UpdateEquipmentList();
                break;
			case Package.getGoodsList:
				break;
            case Package.playerInfo:
                // ShowAbbChange gets the old snapshot and the new PlayerInfo before
                // UpdataEquipmentUI overwrites the snapshot. Reversing the order would compare the
                // new info with itself.
                if (db.PlayerInfoReply.result == 1)
                {
                    Utils.ShowAbbChange(playerInfo, io.dbManager.PlayerInfo);
                    UpdataEquipmentUI();
                }
                break;
            // These item operations change slot contents, so only the slots (and, through
            // UpdateEquipmentList, the stats) are redrawn.
            case Package.strengthenGoods:
                UpdateEquipmentList();
                break;
			case Package.embedStone:
				UpdateEquipmentList();
                break;
			case Package.mackEquipHole:
				UpdateEquipmentList();
                break;
			case Package.removeStone:
				UpdateEquipmentList();
                break;
			case Package.topAttributeCombine:
				UpdateEquipmentList();
                break;
			case Package.topAttributeSwap:
				UpdateEquipmentList();
                break;
        }
    }
    
	public void ShowMoreInfo()
	{
        // Opens the detail panel without passing a row list; CountAttLable is the path that
        // supplies one.
        io.panelManager.ShowPanel("EquipmentMoreInfoPanel");
    }
	
	/// <summary>
	/// 基本信息
	/// </summary>
	public void CountAttLable()
	{
	    // Titles, section headers, body rows and empty spacer rows differ only by font size.
	    int titleFontSize =22;
		int headerFontSize =20;
		int bodyFontSize =16;
		int spacerFontSize =16;
		
		com_pb_player_info playerInfo = db.PlayerInfo;
		par = new FromEquipmentParam();
		
		//chart
		string one =string.Format("[45B5FF]Lv.{0} {1} [{2}][-]",playerInfo.level.ToString(),playerInfo.nick.ToString(),Utils.GetCareerName(playerInfo.career));
		par.lablelist.Add(addlable(titleFontSize,one));
		
		//power
		string power =string.Format(db.GetText(11053),playerInfo.fight_force.ToString());
		par.lablelist.Add(addlable(bodyFontSize,power));
		
		string two =db.GetText(11054)+string.Format(db.GetText(11066),playerInfo.level);
		par.lablelist.Add(addlable(bodyFontSize,two));
		par.lablelist.Add(addlable(spacerFontSize,string.Empty));
		
		//base
		string three =db.GetText(11056);
		par.lablelist.Add(addlable(headerFontSize,three));
		//power
		string gl="";
		gl += string.Format(db.GetText(11057),Utils.FillColor(playerInfo.str))+
			  string.Format(db.GetText(11058),Utils.FillColor(playerInfo.str),Utils.FillColor(playerInfo.str));
		par.lablelist.Add(addlable(bodyFontSize,gl));
		//mingjie
		string mj="";
		mj += string.Format(db.GetText(11059),Utils.FillColor(playerInfo.dex))+
			  string.Format(db.GetText(11060),Utils.FillColor(playerInfo.dex),Utils.FillColor(playerInfo.dex/2));
		par.lablelist.Add(addlable(bodyFontSize,mj));
		
		//zhili
		string zl="";
		zl += string.Format(db.GetText(11061),Utils.FillColor(playerInfo.intellegent))+
			  string.Format(db.GetText(11062),Utils.FillColor(playerInfo.intellegent),Utils.FillColor(playerInfo.intellegent/33));
		par.lablelist.Add(addlable(bodyFontSize,zl));
		
		//naili
		string nl="";
		nl += string.Format(db.GetText(11063),Utils.FillColor(playerInfo.endurance))+
			  string.Format(db.GetText(11064),Utils.FillColor(playerInfo.endurance*10),Utils.FillColor(playerInfo.endurance/2));
		par.lablelist.Add(addlable(bodyFontSize,nl));
		
		par.lablelist.Add(addlable(spacerFontSize,string.Empty));
		
		//tui
		string one1 =db.GetText(11065);
		par.lablelist.Add(addlable(headerFontSize,one1));
		//min att
		string min =string.Format(db.GetText(11067),Utils.FillColor(playerInfo.min_damage));
		par.lablelist.Add(addlable(bodyFontSize,min));
		//max att
		string max =string.Format(db.GetText(11068),Utils.FillColor(playerInfo.max_damage));
		par.lablelist.Add(addlable(bodyFontSize,max));
		//fangyu
		string fanyu ="";
		fanyu += string.Format(db.GetText(11069),Utils.FillColor(playerInfo.armor))+
			     string.Format(db.GetText(11070),Utils.FillColor((float)playerInfo.armor/(playerInfo.armor+db.PlayerInfo.level*120)*1000));
		par.lablelist.Add(addlable(bodyFontSize,fanyu));
		//wufangyu
		string wufang="";
		wufang += string.Format(db.GetText(11071),Utils.FillColor(playerInfo.phydef))+
			      string.Format(db.GetText(11072),Utils.FillColor((float)playerInfo.phydef/(playerInfo.phydef+2500+db.PlayerInfo.level*120)*1000));
		par.lablelist.Add(addlable(bodyFontSize,wufang));
		//mofangyu
		string mofang ="";
		mofang += string.Format(db.GetText(11073),Utils.FillColor(playerInfo.magdef))+
			      string.Format(db.GetText(11074),Utils.FillColor((float)playerInfo.magdef/(playerInfo.magdef+2500+db.PlayerInfo.level*120)*1000));
		par.lablelist.Add(addlable(bodyFontSize,mofang));
		
		//baoji
		string baoji ="";
		baoji += string.Format(db.GetText(11075),Utils.FillColor(playerInfo.crit))+db.GetText(11076);
		par.lablelist.Add(addlable(bodyFontSize,baoji));
		
		//mingzhong
		string mingz="";
		mingz += string.Format(db.GetText(11077),Utils.FillColor(playerInfo.hit))+string.Format(db.GetText(11078));
		par.lablelist.Add(addlable(bodyFontSize,mingz));
		
		//shanbi
		string shanbi="";
		shanbi += string.Format(db.GetText(11079),Utils.FillColor(playerInfo.dodge))+string.Format(db.GetText(11080));
		par.lablelist.Add(addlable(bodyFontSize,shanbi));
		
		//zhiri
		string zhiri="";
		zhiri += string.Format(db.GetText(11081),Utils.FillColor(playerInfo.tenacity))+db.GetText(11082);
		par.lablelist.Add(addlable(bodyFontSize,zhiri));
		
		par.lablelist.Add(addlable(spacerFontSize,string.Empty));
		
		string ming =db.GetText(11083);
		par.lablelist.Add(addlable(headerFontSize,ming));
		// Each artifact bonus gets a row only when it is above zero, so the section may hold just
		// its header.
		if(playerInfo.artifact_xixue>0)
		{
			string xixiu =string.Format(db.GetText(11084),Utils.FillColor((float)playerInfo.artifact_xixue));
			par.lablelist.Add(addlable(bodyFontSize,xixiu));
		}
		if(playerInfo.artifact_harm>0)
		{
			string huixin =string.Format(db.GetText(11085),Utils.FillColor((float)playerInfo.artifact_harm));
			par.lablelist.Add(addlable(bodyFontSize,huixin));
		}
		if(playerInfo.artifact_reflect>0)
		{
			string fanShang =string.Format(db.GetText(11086),Utils.FillColor((float)playerInfo.artifact_reflect));
			par.lablelist.Add(addlable(bodyFontSize,fanShang));
		}
		if(playerInfo.artifact_phy_broken>0)
		{
			string wcapture =string.Format(db.GetText(11087),Utils.FillColor(playerInfo.artifact_phy_broken));
			par.lablelist.Add(addlable(bodyFontSize,wcapture));
		}
		if(playerInfo.artifact_dodge>0)
		{
			string mcapture =string.Format(db.GetText(11088),Utils.FillColor((float)playerInfo.artifact_dodge));
			par.lablelist.Add(addlable(bodyFontSize,mcapture));
		}
		
		if(playerInfo.artifact_exp>0)
		{
			string expj =string.Format(db.GetText(11089),Utils.FillColor((float)playerInfo.artifact_exp));
			par.lablelist.Add(addlable(bodyFontSize,expj));
		}
		if(playerInfo.artifact_crit_damage>0)
		{
			string artifact_crit_damage =string.Format(db.GetText(11090),Utils.FillColor((float)playerInfo.artifact_crit_damage));
			par.lablelist.Add(addlable(bodyFontSize,artifact_crit_damage));
		}
		if(playerInfo.artifact_mag_def>0)
		{
			string artifact_mag_def =string.Format(db.GetText(11091),Utils.FillColor((float)playerInfo.artifact_mag_def));
			par.lablelist.Add(addlable(bodyFontSize,artifact_mag_def));
		}
		if(playerInfo.artifact_equip_drop>0)
		{
			string artifact_equip_drop =string.Format(db.GetText(11092),Utils.FillColor((float)playerInfo.artifact_equip_drop));
			par.lablelist.Add(addlable(bodyFontSize,artifact_equip_drop));
		}
		if(playerInfo.artifact_tenacity>0)
		{
			string artifact_tenacity =string.Format(db.GetText(11093),Utils.FillColor((float)playerInfo.artifact_tenacity));
			par.lablelist.Add(addlable(bodyFontSize,artifact_tenacity));
		}
		if(playerInfo.artifact_hp>0)
		{
			string artifact_hp =string.Format(db.GetText(11094),Utils.FillColor((float)playerInfo.artifact_hp));
			par.lablelist.Add(addlable(bodyFontSize,artifact_hp));
		}
		if(playerInfo.artifact_phy_def>0)
		{
			string artifact_phy_def =string.Format(db.GetText(11095),Utils.FillColor((float)playerInfo.artifact_phy_def));
			par.lablelist.Add(addlable(bodyFontSize,artifact_phy_def));
		}
		if(playerInfo.artifact_hp_rec>0)
		{
			string artifact_hp_rec =string.Format(db.GetText(11096),Utils.FillColor((float)playerInfo.artifact_hp_rec));
			par.lablelist.Add(addlable(bodyFontSize,artifact_hp_rec));
		}
		if(playerInfo.artifact_armor>0)
		{
			string artifact_armor =string.Format(db.GetText(11097),Utils.FillColor((float)playerInfo.artifact_armor));
			par.lablelist.Add(addlable(bodyFontSize,artifact_armor));
		}
		if(playerInfo.artifact_debuff_def>0)
		{
			string artifact_debuff_def =string.Format(db.GetText(11098),Utils.FillColor((float)playerInfo.artifact_debuff_def));
			par.lablelist.Add(addlable(bodyFontSize,artifact_debuff_def));
		}
		if(playerInfo.artifact_hit>0)
		{
			string artifact_hit =string.Format(db.GetText(11099),Utils.FillColor((float)playerInfo.artifact_hit));
			par.lablelist.Add(addlable(bodyFontSize,artifact_hit));
		}
		if(playerInfo.artifact_armor_broken>0)
		{
			string artifact_armor_broken =string.Format(db.GetText(11100),Utils.FillColor(playerInfo.artifact_armor_broken));
			par.lablelist.Add(addlable(bodyFontSize,artifact_armor_broken));
		}
		if(playerInfo.artifact_mag_broken>0)
		{
			string artifact_mag_broken =string.Format(db.GetText(11101),Utils.FillColor(playerInfo.artifact_mag_broken));
			par.lablelist.Add(addlable(bodyFontSize,artifact_mag_broken));
		}
		
		if(playerInfo.artifact_coin_drop>0)
		{
			string artifact_coin_drop =string.Format(db.GetText(11102),Utils.FillColor((float)playerInfo.artifact_coin_drop));
			par.lablelist.Add(addlable(bodyFontSize,artifact_coin_drop));
		}
		
		// The built rows travel as the Param that EquipmentMoreInfoPanel.InitUIData reads.
		io.panelManager.ShowPanel("EquipmentMoreInfoPanel",par);
	}
	
	/// <summary>
	/// Adds the lable.
	/// </summary>
	public EquipmentMoreInfoParam addlable(int size ,string con)
	{
		EquipmentMoreInfoParam par = new EquipmentMoreInfoParam()
		{
			Fontsize = size,
			Content = con
		};
		return par;
	}
	
	/// <summary>
    /// 重置认知
    /// </summary>
    public void RefreshData()
    {
        // Asks DBManager to check whether the equipment bag data needs refreshing before the panel
        // reads it.
        io.dbManager.CheckDataRefresh(RefreshDataType.equipBag);
    }
	
	public void ClickBack()
	{
		io.panelManager.ShowPanel("UIHomePanel");
	}
}
