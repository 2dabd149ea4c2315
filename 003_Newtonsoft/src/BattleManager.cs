/*
 * Plays back server-computed battles on a timer and narrates them as a capped text log. A battle
 * is requested with a battle package: on the first player info, after a reconnect, or when the
 * rest countdown in Update drops below 1. The reply is split into our units (ids up to 4) and
 * enemies, per-unit hp/mp state, and an ordered list of steps. Update plays one step every 1.1
 * seconds and queues its status changes, attack and buff marker. It then drains that queue one
 * entry every 0.2 seconds into log lines and events; when the steps run out, results and drops are
 * logged and the rest countdown is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;

public class BattleManager : MonoBehaviour {
  public event OneParamaterDelegate<BattleType> OnBattleTypeChange;
  public event NullParamaterDelegate OnBattleLogChange;
  public event NullParamaterDelegate OnStartBattle;
  public event OneParamaterDelegate<bool> OnFinishBattle;
  public event OneParamaterDelegate<pb_battle_once> OnExcuteAttackOnce;
  public event OneParamaterDelegate<pb_status_change> OnExecuteStatus;
  public event OneParamaterDelegate<List<pb_battle_buffer>> OnExecuteBuffList;/** 播放所有 buff效果这里是 Buffer */
  public event OneParamaterDelegate<pb_battle_once> OnExecuteSkill;
  public event OneParamaterDelegate<BattleType> OnAttackWillStart;
  /// <summary>
  /// Called with (monster, false) when a monster battle starts, and with the battle type and
  /// outcome when a player or boss battle ends.
  /// </summary>
  public TwoParamaterDelegate<BattleType, bool> AttackState;
  /// <summary>
  /// Raised at the start of every played battle, whatever its type, right after OnStartBattle.
  /// </summary>
  public NullParamaterDelegate OnBattleChallengeStart;
 
  /// <summary>
  /// Seconds left before the next battle is requested. Update takes one from it per second of
  /// accumulated frame time and calls LaunchBattle once it drops below 1. FinishBattle sets it to
  /// at least 3.
  /// </summary>
  public int BattleRestTime {
    get; set;
  }

  public bool IsBattling {
    get; set;
  }

  public BattleType CurBattleType {
    get; set;
  }

  public BattleType NextBattleType {
    get; set;
  }

  /// <summary>
  /// Only refreshed when the next battle is a boss battle; other battles leave the previous values
  /// in place.
  /// </summary>
  public int OldMaxDungeonId {
    get;
    set;
  }
  public int OldCurDungeonId {
    get;
    set;
  }

  public List<pb_battle_unit> OurUnits {
    get; set;
  }

  public List<pb_battle_unit> EnemyUnits {
    get; set;
  }

  public bool BattleResult {
    get; set;
  }
  public int DropExp {
    get; set;
  }

  public int DropCoin {
    get; set;
  }

  /// <summary>
  /// Non-generic queue of log strings capped by AddBattleLog. OnBattleLogChange fires after each
  /// add and after each second of the rest countdown.
  /// </summary>
  public Queue BattleLog {
    get; set;
  }
  
  public string MapName {
    get; set;
  }

  public string CurBossOrPlyerName {
    get; set;
  }

  public string NextBossOrPlayerName {
    get; set;
  }

  /** 下一战战斗场景对应的地图 id */
  public int NextDungeonId ;
  public bool ordCleanState = true;

  /// <summary>
  /// Upper bound on BattleLog entries; AddBattleLog drops the oldest entry once it is exceeded.
  /// </summary>
  private System.Int32 MAX_BATTLE_LOG_COUNT = 17;
  //每次攻击间隔
  private  System.Single ATTACK_INTERVAL = 1.1f ;
  //每次显示多条战斗信息的间隔,比攻击间隔要小很多
  private  System.Single SHOW_INFO_INTERVAL = 0.2f;
  private bool isInit;                    //是否初始化
  private bool isWaitingData;             //是否正在等待数据（后端一直没有数据返回的时候使用）

  private float nextAttackTime;           //下一次普通攻击的时间 
  private float nextUpdateInfoTime;       //下一次显示战斗信息的时间 
  /// <summary>
  /// Holds three kinds of entries for the current step: pb_status_change items, the pb_battle_once
  /// step itself, and the string marker "bufflist". ExecuteInfoQueue dispatches on which kind it
  /// dequeues.
  /// </summary>
  private Queue<object> attackOnceInfoQueue = new Queue<object>(); //每次攻击队列 
  /// <summary>
  /// Set by ExcuteAttack to the step being shown and read by ExecuteInfoQueue for the attacker,
  /// round and buff list. It is set to null once the queue runs dry.
  /// </summary>
  private pb_battle_once currentBattleData = new pb_battle_once();  //当次攻击的数据，临时接收队列中的数据 
  private bool isInfoQueueEmpty = true;   //当次攻击的队列是不是为空的

  private int curAttackStepIndx;          //当前战斗攻击步骤的角标，在Update中每次增加一个，到达末尾表示战斗结束  
  private float nextBattleTime;           //战斗结束的时间状态
  private List<pb_battle_once> battleStepList;  //服务器端发送到客户端的一次完整战斗数据，包含多次较少

  /// <summary>
  /// Keyed by unit id. Maximum values are set from the reply before current ones, because the
  /// current-value setters clamp against the stored maximum.
  /// </summary>
  private Dictionary<int, UnitsState> UnitsStateDcit; //记录一个角色的生命和魔法值的当前状态和最大值。该状态用于区分普通攻击，技能，治疗三种战斗操作  
  private List<pb_battle_drop> battleDropList;//战斗结束时的掉落物品  
  /// <summary>
  /// Accumulates frame time while resting; each whole second is subtracted out and taken from
  /// BattleRestTime.
  /// </summary>
  private float tmpTimtForRest;
  /// <summary>
  /// Assigned in ExcuteAttack. ExecuteInfoQueue only runs on entries that ExcuteAttack queued, so
  /// it is set by then.
  /// </summary>
  private DBManager db;
  /** 播放来回移动的角色 */
  public List<MoveToPos> moveGroup = new List<MoveToPos> ();


  /// <summary>
  /// Only sends the request; the battle itself arrives later as a normal battle reply.
  /// AnalyseBattleData clears the pending name and type when that reply is read.
  /// </summary>
  public void ChallengePlayer(int id, string name) {
    //设置下一战战斗状态
    NextBattleType = BattleType.player;
    NextBossOrPlayerName = name;

    if (OnBattleTypeChange != null) {
      OnBattleTypeChange(NextBattleType);
    }

    challenge_request tmpReq = new challenge_request();
    // A group arena sends request type 1; any other arena type sends 4.
    if (io.dbManager.arenatype == ArenaType.group) {
      tmpReq.type = 1;
    } else {
      tmpReq.type = 4;
    }
    tmpReq.id = id;

    io.networkManager.Send(Package.challenge, io.protoManager.Serialize(tmpReq));  
    
  }


  /// <summary>
  /// Challenge the boss.
  /// </summary>
  /// <param name="id">地图id</param>
  /// <param name="name">Boss名字</param>
  /// see battle_summary.BOSS_TYPE_XXX
  public void ChallengeBoss(int id, string name, int battleType) {
    //设置下一战战斗状态
    NextBattleType = BattleType.boss;
    NextBossOrPlayerName = name;
    //游戏开局则该项赋值为0,战斗胜利后直接加1即可
    NextDungeonId = id;
    // Calling this while a battle plays leaves NextBattleType and NextDungeonId both set, so
    // FinishBattle raises OnAttackWillStart(boss) at the end of that battle.
    if (OnBattleTypeChange != null) {
      OnBattleTypeChange(NextBattleType);
    }
    //发送挑战Boss的数据
    challenge_request tmpReq = new challenge_request();
    // battleType is passed through unchanged as the request type.
    tmpReq.type = battleType;
    tmpReq.id = id;
    //发送挑战Boss的协议
    io.networkManager.Send(Package.challenge, io.protoManager.Serialize(tmpReq));

  }
 
  /// <summary>
  /// Init runs before subscribing, so the lists exist before any message handler uses them.
  /// </summary>
  void Start() {
    Init();
    io.networkManager.OnReceiveMessage += ReceiveMessage;//记住事先开始
  }

  /// <summary>
  /// Update this instance.
  /// </summary>
  void Update() {
    //当前正在战斗中
    if (IsBattling && Time.time > nextAttackTime) {
      //表示战斗步骤中起始为第一战斗步骤（curAttackStepIndx = 0）,结束为最后一个战斗步骤
      if (curAttackStepIndx >= 0 && curAttackStepIndx < battleStepList.Count) {
        //更新下一次攻击起始时间，其中ATTACK_INTERVAL = 1.1秒（两次攻击之间间隔1.1秒）
        nextAttackTime = Time.time + ATTACK_INTERVAL;
        // Delays the first queued entry of this step by 0.2 seconds. Between a step at t and the
        // next at t+1.1, entries drain near t+0.2, 0.4, 0.6, 0.8 and 1.0, so about five per step
        // are shown depending on frame timing.
        nextUpdateInfoTime = Time.time + SHOW_INFO_INTERVAL;
        // ExcuteAttack only fills the queue; its entries are displayed by the else-if branch on
        // later frames.
        ExcuteAttack(battleStepList[curAttackStepIndx]);
        // Once the index passes the last step, the next due tick calls FinishBattle, which clears
        // IsBattling. An empty step list ends the battle on the first tick.
        curAttackStepIndx++;
      } else {
        //战斗步骤表示已经达到最后一个，战斗结束
        FinishBattle();
      }
    } else if(IsBattling && Time.time > nextUpdateInfoTime && !isInfoQueueEmpty){ 
      //计怪与怪之间的战斗间隔较低
      nextUpdateInfoTime = Time.time + SHOW_INFO_INTERVAL; 
      // Runs only on frames where no attack is due, so a step and a queue entry never run in the
      // same frame.
      ExecuteInfoQueue();
    }

    // isInit is first set by StartPlayBattle, so the countdown stays idle until a battle has
    // played. isWaitingData pauses it between LaunchBattle and the analysed reply.
    if (isInit && !IsBattling && !isWaitingData) {
      //当战斗休息时间小于 1 秒时启动新的一场战斗  
      //tmpTimtForRest每隔 1 秒 对 BattleRestTime = BattleRestTime - 1 
      if (BattleRestTime < 1) {
        // LaunchBattle sets isWaitingData, so this whole branch stops on later frames until
        // AnalyseBattleData clears it.
        LaunchBattle();
      }
      tmpTimtForRest += Time.deltaTime;
      if (tmpTimtForRest > 1) {
        // Subtracting 1 instead of zeroing keeps the leftover fraction; for example, 1.03 becomes
        // 0.03.
        tmpTimtForRest--;
        BattleRestTime--;
        if (OnBattleLogChange != null) {
          OnBattleLogChange();
        }
      } 
    }

  }

  void OnDestroy() {

    // Matches the subscription made in Start, so a destroyed manager no longer handles messages.
    io.networkManager.OnReceiveMessage -= ReceiveMessage;
  }

  /// <summary>
  /// NextDungeonId 0 means no boss dungeon is pending.
  /// </summary>
  private void Init() {
    this.OurUnits = new List<pb_battle_unit>();
    this.EnemyUnits = new List<pb_battle_unit>();
    this.battleStepList = new List<pb_battle_once>();
    this.UnitsStateDcit = new Dictionary<int, UnitsState>();
    this.BattleLog = new Queue();
    this.IsBattling = false;
    NextDungeonId = 0;
    CurBattleType = BattleType.monster;

  }

  /// <summary>
  /// 生成战斗场面
  /// </summary>
  private void LaunchBattle() {
    // Blocks the rest countdown in Update until a reply is analysed. The request carries no
    // payload, and the reply is read from io.dbManager.BattleReplay.
    isWaitingData = true;
    //战斗开始前保存下玩家信息的副本为了对比使用（战斗结束后对比副本和新的是否有变化）
    if (NextBattleType == BattleType.boss) {
      com_pb_player_info player = io.dbManager.PlayerInfo;
      OldMaxDungeonId = player.max_dungeon_id;
      OldCurDungeonId = player.dungeon_id;
    }
    //发送 Package.battle 的消息后返回battle_reply
    io.networkManager.Send(Package.battle, null);
  }

  /// <summary>
  /// distory the scene while the battle end.
  /// </summary>
  public void CloseBattle() {
    // Only clears IsBattling. Update then never reaches FinishBattle for this battle, so no result
    // or drops are logged.
    IsBattling = false;
  }

  /// <summary>
  /// Receives the message.
  /// </summary>
  /// <param name="type">Package.battle表示当前正在战斗，Package.battleOffLine表示返回战斗离线信息</param>
  private void ReceiveMessage(Package type) {
    switch (type) {
      case Package.playerInfo:
        // Only player info arriving before the first battle triggers a request; after that, new
        // battles come from the rest countdown.
        if (!IsBattling && !isInit) {
          LaunchBattle();
        }
        break;
      case Package.battle:
        // A battle reply that arrives during playback is ignored and does not interrupt the
        // current battle.
        if (!IsBattling) {
          AnalyseBattleData();
          StartPlayBattle();
        }
        break;
      case Package.battleOffLine:
        ShowOffLineBattle();
        break;
      case Package.getGoodsList:
        break;
      case Package.reconnectSuccess:
        // After a reconnect while idle, a battle is requested again because a reply to the earlier
        // request may have been lost.
        if (!IsBattling) {
          LaunchBattle();
        }
        break;
      default:
        break;
    }
  }

  /// <summary>
  /// Analyses the battle data.
  /// </summary>
  private void AnalyseBattleData() {
    //数据正确收到服务器的返回值
    isWaitingData = false;
    //获取协议数据
    battle_reply tmpReply = io.dbManager.BattleReplay;

    // Only a result of 1 replaces the units, steps and drops. isWaitingData has already been
    // cleared above.
    if (tmpReply.result != 1) {
      return;
    }
    pb_battle_info tmpInfo = tmpReply.battle_infos[0];
    // battle_result 1 is stored as a win; any other value is stored as a loss.
    BattleResult = (tmpInfo.battle_result == 1) ? true : false;
    //创建战斗的结束状态
    nextBattleTime = tmpInfo.last_seconds + Time.time + 1;
    CurBattleType = (BattleType)tmpReply.battle_type;
    // A pending challenge name turns a battle the server labels monster into a boss battle
    // locally. The pending type and name are then reset for the following battle.
    if (CurBattleType == BattleType.monster && !string.IsNullOrEmpty(NextBossOrPlayerName)) {
      CurBattleType = BattleType.boss;
    }

    if (CurBattleType == BattleType.monster) {
      CurBossOrPlyerName = string.Empty;
    }

    //设置下一场战斗的战斗状态
    NextBattleType = BattleType.monster;
    NextBossOrPlayerName = string.Empty;

    if (OnBattleTypeChange != null) {
      OnBattleTypeChange(NextBattleType);
    }

    OurUnits.Clear();
    EnemyUnits.Clear();
    UnitsStateDcit.Clear();
    // Ids up to 4 belong to our side and all others to the enemy; GetUnitName, GetUnitData and the
    // log colours use the same split. Maximums are stored first so the current-value clamps see
    // them instead of the defaults of a fresh entry.
    foreach (pb_battle_unit unit in tmpInfo.units) {
      if (unit.unit_id <= 4) {
        OurUnits.Add(unit);
      } else {
        EnemyUnits.Add(unit);
      }
      SetUnitsMaxHp(unit.unit_id, unit.hp);
      SetUnitsMaxMp(unit.unit_id, unit.mp);
      SetUnitsCurHp(unit.unit_id, unit.hp);
      SetUnitsCurMp(unit.unit_id, unit.mp);
    }

    if (battleStepList != null) {
      battleStepList.Clear();
    }
    // The step list becomes the reply's own info_list, which Update walks by index from 0.
    battleStepList = tmpInfo.info_list;
    this.DropExp = tmpInfo.exp;
    this.DropCoin = tmpInfo.coin;
    if (battleDropList != null) {
      battleDropList.Clear();
    }
    battleDropList = tmpInfo.drop_list;

  }

  /// <summary>
  /// 初始化开始战斗的所有数据
  /// </summary>
  private void StartPlayBattle() {
    // Listeners run before IsBattling is set, so they still see the idle state.
    if (OnStartBattle != null) {
      OnStartBattle();
    }
    //竞技场战斗
    if (OnBattleChallengeStart != null) {
      OnBattleChallengeStart();
    }
    if(CurBattleType == BattleType.monster && AttackState != null) {
      AttackState(BattleType.monster, false);
    }
    // Setting isInit here enables the rest countdown in Update for all later battles. The first
    // step is then scheduled one second after start rather than after the 1.1-second interval.
    isInit = true;
    IsBattling = true;
    
    //开始攻击的时候，start调==Init相当于重置所有战斗数据，nextAttackTime设置起始攻击时间
    nextAttackTime = Time.time + 1.0f;
    
    //战斗步骤的起始角标
    curAttackStepIndx = 0;
    DBManager tmpDBManager = io.dbManager;
    // The empty line separates this battle from earlier log entries.
    AddBattleLog(string.Empty);
    //一次怪战斗中出现多个怪或Boss的时候遍历显示所有怪或Boss的名字和血量信息
    for (int indx = 0; indx < EnemyUnits.Count; indx++) {
      AddBattleLog(Colour.black + tmpDBManager.GetText(214) + " Lv" + EnemyUnits[indx].level + " " + EnemyUnits[indx].name + " " + "(HP:" + EnemyUnits[indx].hp + ")");
    }
    
    //判断怪点击的类型
    if (CurBattleType == BattleType.monster) {
      int curDungeonId = tmpDBManager.PlayerInfo.dungeon_id;
      io.broadManager.InsertBroad(string.Format(tmpDBManager.GetText(200155), tmpDBManager.GetBaseDungeon(curDungeonId).name, EnemyUnits.Count), BroadEvent.local_event);
    }
    
    if (CurBattleType == BattleType.player) {
      io.broadManager.InsertBroad(string.Format(tmpDBManager.GetText(200159), EnemyUnits[0].name), BroadEvent.local_event);
    }
    //战斗Boss的类型
    if (CurBattleType == BattleType.boss && NextDungeonId > 0) {
      io.broadManager.InsertBroad(tmpDBManager.GetText(200156), BroadEvent.local_event);
      // The boss intro is logged only when ChallengeBoss set NextDungeonId and the dungeon has a
      // description other than empty or "none".
      BaseDungeon dungeon = tmpDBManager.GetBaseDungeon(NextDungeonId);
      if (dungeon != null && dungeon.desc != string.Empty && dungeon.desc != "none") {
        AddBattleLog(tmpDBManager.GetColorValue(ColorType.blue) + EnemyUnits[0].name + ": " + dungeon.desc);
      }
    }
    // Cleared here so the dungeon id drives only this battle's intro; a ChallengeBoss call during
    // playback sets it again.
    NextDungeonId = 0;   
  }

  /// <summary>
  /// 执行当次攻击信息队列中的一条信息
  /// </summary>
  private void ExecuteInfoQueue() {
    // Marking the queue empty stops Update from calling this until the next step queues entries.
    if (attackOnceInfoQueue.Count <= 0) {
      currentBattleData = null;
      isInfoQueueEmpty = true;
      return;
    }

    object obj = attackOnceInfoQueue.Dequeue();

    // Status changes are handled before currentBattleData is read. They overwrite the unit's
    // current hp and mp, capped at its maximums.
    if (obj is pb_status_change) {

      pb_status_change sch = (pb_status_change)obj;
      SetUnitsCurHp(sch.unit_id, sch.hp);
      SetUnitsCurMp(sch.unit_id, sch.mp);

      if (OnExecuteStatus != null) {
        OnExecuteStatus(sch);
      }

      return;
    } 
    // The attacker is coloured brown for our side (ids up to 4) and blue for enemies; targets use
    // the same colours.
    string name = GetUnitName(currentBattleData.attacker_id);
    //name 表示攻击者的名字
    if (currentBattleData.attacker_id <= 4) {             
      name = Colour.brown + name + Colour.End;
    }
    else {
      name = Colour.blue + name + Colour.End;
    }
    //skillName 表示攻击者攻击选中的技能名字
    string skillName = GetSkillName(currentBattleData.attacker_skill); 

    
    /**
     *  普通攻击 / 魔法攻击 / 治疗
     */
    if (obj is pb_battle_once) {
      pb_battle_once step = (pb_battle_once)obj;
      if (OnExecuteSkill != null) {
        OnExecuteSkill(step);
      }
      // A step with no damage entries logs only its round and skill name.
      if (step.attack_list == null || step.attack_list.Count == 0) {
        if (step.attack_list == null || step.attack_list.Count == 0) {
          string str = Colour.red + "[" + Colour.End + Colour.red
            + step.battle_circul + "]" + Colour.End;
          str += name + " " 
            + string.Format(db.GetText(12602), (Colour.darkGreen + skillName + Colour.End));          
          AddBattleLog(str);
        }
      }
      else {
        foreach (pb_attack_damage info in step.attack_list) {
          string targetName = GetUnitName(info.target_id);
          if (info.target_id <= 4) {
            targetName = Colour.brown + targetName + Colour.End;
          } else {
            targetName = Colour.blue + targetName + Colour.End;
          }
 
          // damage_type 1 subtracts from target hp, 2 and 3 add to it, and 4 adds to mp. For types
          // 2 and 3, self-heal wording is used when the coloured attacker and target names match.
          // For example, a type 1 hit of 30 on a unit at hp 100 leaves 70.
          int damageNum = info.damage;
          string log = string.Empty;
          log += Colour.red + "[" + Colour.End + Colour.red + currentBattleData.battle_circul + "]" + Colour.End;
          //英雄使用技能回复血量
          if (info.damage_type == 2) {
            SetUnitsCurHpAdd(info.target_id, damageNum);
            if(name.Equals(targetName)) {
              log += name + string.Format(db.GetText(241), damageNum);
            }
            else {
              log += name + string.Format(db.GetText(216), targetName, damageNum);
            }

          } else if (info.damage_type == 1) {//怪打英雄或英雄打怪或打Boss
            SetUnitsCurHpAdd(info.target_id, -damageNum);
            // Skill id 110000 logs with a template that has no skill name; other skills include
            // the name in dark green.
            if(currentBattleData.attacker_skill == 110000) {
              log += name + string.Format(db.GetText(242), targetName, damageNum);
            }
            else {
              log += name + string.Format(db.GetText(215), (Colour.darkGreen + skillName + Colour.End), targetName, damageNum);
            }
            
          } else if (info.damage_type == 3) {
            SetUnitsCurHpAdd(info.target_id, damageNum);
            if(name.Equals(targetName)) {
              log += name + string.Format(db.GetText(229), skillName, damageNum);
            }
            else {
              log += name + string.Format(db.GetText(228), (Colour.darkGreen + skillName + Colour.End), targetName, damageNum);
            }
          } else if (info.damage_type == 4) {
            SetUnitsCurMpAdd(info.target_id, damageNum);
            log += name + string.Format(db.GetText(215), (Colour.darkGreen + skillName + Colour.End), targetName, 0);
          }
          // A positive damage_reason appends its harm-type text in parentheses.
          if(info.damage_reason > 0) {
            log += Colour.black + "(" + db.GetHarmType(info.damage_reason) + ")" + Colour.End;
          } 

          AddBattleLog(log);
        }
      }
      
      return;
    }
    /** 战斗中其他信息的数据*/
    if (obj == "bufflist") {
      // The marker string passes the step's buffer_list to listeners; the buffs themselves are not
      // written to the log.
      if (OnExecuteBuffList != null) {
        OnExecuteBuffList(currentBattleData.buffer_list);
      }      
      return;
    }      

  }
  /// <summary>
  /// 执行当次攻击的步骤操作
  /// </summary>
  /// <param name="attackData">Attack data.</param>
  private void ExcuteAttack(pb_battle_once attackData) {
    db = io.dbManager;
    // Entries still queued from the previous step are discarded here.
    attackOnceInfoQueue.Clear();
    currentBattleData = attackData;
    
    /** 开始当前的战斗 */
    if(OnExcuteAttackOnce != null) {
      OnExcuteAttackOnce(attackData);
    }

    /** (主) 主攻击者受到其他角色对他的伤害状态 */
    if (attackData.pre_battle_change != null) {      
      foreach (pb_status_change sch in attackData.pre_battle_change) {
        attackOnceInfoQueue.Enqueue(sch);
      }
    }

    // Steps with skip_battle above 0 or attacker id 0 add no attack entry, but their status
    // changes and buffs are still queued.
    if(attackData.skip_battle > 0 || attackData.attacker_id == 0) {

    }else {
      /** (主) pb_attack 攻击者当前选择的方式 */   
      attackOnceInfoQueue.Enqueue(attackData);
    }
  

    /** 执行buff */
    if (attackData.buffer_list.Count > 0) {
      // This marker string stands for the buff list and is resolved against currentBattleData when
      // dequeued.
      attackOnceInfoQueue.Enqueue("bufflist");
    }

    /** (主)攻击者攻击其他角色对他的伤害状态 */
    if (attackData.pre_battle_change != null) {      
      foreach (proto.pb_status_change sch in attackData.post_battle_change) {        
        attackOnceInfoQueue.Enqueue(sch); 
      }
    }

    if (attackOnceInfoQueue.Count > 0) {
      isInfoQueueEmpty = false;
    }
  }

  /// <summary>
  /// 战斗完成的操作
  /// </summary>
  private void FinishBattle() {
    // Clearing IsBattling first lets Update start the rest countdown on the next frame.
    IsBattling = false;
    DBManager tmpDBManager = io.dbManager;
    List<pb_battle_drop> tmpDropList = null;
    // Exp, coin and drops come from the stored reply's first battle info. When there is none,
    // tmpInfo stays null and those lines are skipped.
    pb_battle_info tmpInfo = null;
    //表示对象确实存在战斗数据
    if (tmpDBManager.BattleReplay.battle_infos.Count > 0) {
      tmpInfo = io.dbManager.BattleReplay.battle_infos[0];
      tmpDropList = tmpInfo.drop_list;
    } else {
      //目前被这段代码报错
      Debug.LogError(" replay erro ");
    }
    //战斗胜利后
    if (BattleResult) {
      if(CurBattleType == BattleType.player && tmpInfo != null) {
        io.broadManager.InsertBroad(string.Format(tmpDBManager.GetText(200160), io.battleManager.EnemyUnits[0].name), BroadEvent.local_event);
        if(AttackState != null) {
          AttackState(BattleType.player, true);
        }
      }

      AddBattleLog(tmpDBManager.GetText(217));
      if (tmpInfo != null) {
        AddBattleLog(string.Format(tmpDBManager.GetText(218), tmpInfo.exp));
        AddBattleLog(string.Format(tmpDBManager.GetText(219), tmpInfo.coin));
      } else {
        Debug.Log(" battle info data null");
      }
      // Ids below 10000 are common goods. Larger ids are classified by their first two digits:
      // "10" means equipment and anything else goods, so 105003 is equipment and 203001 goods.
      // Unknown names fall back to the numeric id, and each drop marks the equipment or goods bag
      // for refresh.
      if (tmpDropList != null && tmpDropList.Count > 0) {
        string colorCode;
        string tmpInfoLog;
        for (int i = 0; i < tmpDropList.Count; i++) {
          tmpInfoLog = string.Empty;
          pb_battle_drop itemDrop = tmpDropList[i];
          colorCode = tmpDBManager.GetColorValue((ColorType)itemDrop.color);
          if (itemDrop.drop_type_id < 10000) {
            tmpInfoLog += string.Format(tmpDBManager.GetText(220), colorCode, tmpDBManager.GetCommonGoodsName(itemDrop.drop_type_id), itemDrop.num);
            tmpDBManager.SetDataNeedRefresh(RefreshDataType.equipBag);
          } else {
            string str = (itemDrop.drop_type_id).ToString();
            int tmpId = 0;
            if (Utils.StringToInt(str.Substring(0, 2), out tmpId)) {
              //取前两位判断类型，10 开头为装备
              if (tmpId == 10) {
                if (tmpDBManager.GetEquipment(itemDrop.drop_type_id) != null) {
                  tmpInfoLog += string.Format(tmpDBManager.GetText(220), colorCode, tmpDBManager.GetEquipment(itemDrop.drop_type_id).name, itemDrop.num);
                }
                else {
                  tmpInfoLog += string.Format(tmpDBManager.GetText(220), colorCode, itemDrop.drop_type_id, itemDrop.num);
                }
                tmpDBManager.SetDataNeedRefresh(RefreshDataType.equipBag); 
              }
              else {
                if (tmpDBManager.GetGoods(itemDrop.drop_type_id) != null) {
                  tmpInfoLog += string.Format(tmpDBManager.GetText(220), colorCode, tmpDBManager.GetGoods(itemDrop.drop_type_id).name, itemDrop.num);
                }
                else {
                  tmpInfoLog += string.Format(tmpDBManager.GetText(220), colorCode, itemDrop.drop_type_id, itemDrop.num);
                }      
                tmpDBManager.SetDataNeedRefresh(RefreshDataType.goodsBag); 
              }
            } else {
              tmpInfoLog += string.Format(tmpDBManager.GetText(220), colorCode, itemDrop.drop_type_id, itemDrop.num);
            }
            
  
          }
          //掉落的物品可以出售
          if (itemDrop.sell_coin > 0) {
            // The sell price goes on a new line of the same log entry, only when it is above 0.
            tmpInfoLog += "\n" + string.Format(tmpDBManager.GetText(221), itemDrop.sell_coin);
          }
          AddBattleLog(tmpInfoLog);
        }

      } else {
        Debug.Log(" battle drop is null");
      }
    } else {
      AddBattleLog(tmpDBManager.GetText(222));
      if(CurBattleType == BattleType.player && tmpInfo != null) {
        io.broadManager.InsertBroad(string.Format(tmpDBManager.GetText(200161), io.battleManager.EnemyUnits[0].name), BroadEvent.local_event);
        if(AttackState != null) {
          AttackState(BattleType.player, false);
        }
        AddBattleLog(string.Format(tmpDBManager.GetText(218), tmpInfo.exp));
        AddBattleLog(string.Format(tmpDBManager.GetText(219), tmpInfo.coin));
      }
    }

    // The boss win or loss broadcast and the AttackState call happen only when OnFinishBattle has
    // a listener.
    if (OnFinishBattle != null && CurBattleType == BattleType.boss) {
      if (BattleResult) {
        io.broadManager.InsertBroad(tmpDBManager.GetText(200157), BroadEvent.local_event);
        if(AttackState != null) {
          AttackState(BattleType.boss, true);
        }
      } else {
        io.broadManager.InsertBroad(tmpDBManager.GetText(200158), BroadEvent.local_event);
        if(AttackState != null) {
          AttackState(BattleType.boss, false);
        }
      }
      OnFinishBattle(BattleResult);
    }

    /** 重置玩家排名列表 */
    if (CurBattleType == BattleType.player) {
      UpdateArenaList();
    }

    // Example: nextBattleTime 121 with playback ending at 110 gives 11 seconds. Ending at 119.5
    // gives (int)1.5 = 1, which is raised to the 3-second minimum.
    BattleRestTime = (int)(nextBattleTime - Time.time);
    BattleRestTime = (BattleRestTime > 3) ? BattleRestTime : 3;
    // Resetting the accumulator makes the first decrement come a full second after the battle
    // ends.
    tmpTimtForRest = 0;
    // NextBattleType is reset to monster when the reply is analysed, so this and the boss check
    // below only pass if ChallengePlayer or ChallengeBoss was called during this battle.
    if (NextBattleType == BattleType.player && OnAttackWillStart != null) {
      OnAttackWillStart(BattleType.player);
    }

    #region 下方为战斗中跳转到副本4主
    if (NextBattleType == BattleType.boss && NextDungeonId > 0 && OnAttackWillStart != null) {
      OnAttackWillStart(BattleType.boss);
    }
    #endregion

    AddBattleLog(tmpDBManager.GetText(223));
  }
  /// <summary>
  /// 添加战斗日志
  /// </summary>
  /// <param name="log">Log.</param>
  private void AddBattleLog(string log) {
    // Each call adds one entry, so the loop removes at most the oldest one. With 18 entries, i=17
    // < 18 dequeues once, Count drops to 17, and the loop stops.
    BattleLog.Enqueue(log);
    //最多日志数量为17条
    for (int i = MAX_BATTLE_LOG_COUNT; i < BattleLog.Count;i++ ) {
      BattleLog.Dequeue();
    }
    
    if (OnBattleLogChange != null) {
      OnBattleLogChange();
    }
  }

  /// <summary>
  /// 获得角色的名字
  /// </summary>
  /// <returns>角色名字.</returns>
  private string GetUnitName(int unitId) {
    // Searches only the side the id belongs to and returns an empty string for an unknown id;
    // GetUnitData below returns null instead.
    if (unitId <= 4) {
      for (int i = 0; i < OurUnits.Count;i++ ) {
        if (OurUnits[i].unit_id == unitId) {
          return OurUnits[i].name;
        }
      }
    } else {
      for (int i = 0; i < EnemyUnits.Count;i++ ) {
        if (EnemyUnits[i].unit_id == unitId) {
          return EnemyUnits[i].name;
        }
      }
    }
    return string.Empty;
  }

  /// <summary>
  /// 获得角色的信息
  /// </summary>
  /// <returns>角色的信息.</returns>
  public pb_battle_unit GetUnitData(int unitId) {
    if (unitId <= 4) {
      for (int i = 0; i < OurUnits.Count;i++ ) {
        if (OurUnits[i].unit_id == unitId) {
          return OurUnits[i];
        }
      }
    } else {
      for (int i = 0; i < EnemyUnits.Count;i++ ) {
        if (EnemyUnits[i].unit_id == unitId) {
          return EnemyUnits[i];
        }
      }
    }
    return null;
  }

  /// <summary>
  /// 获得角色当前状态数据
  /// </summary>
  /// <returns>角色当前状态数据</returns>
  public UnitsState GetUnitsState(int unitsId) {
    // An unknown id yields a default UnitsState rather than an exception.
    if (UnitsStateDcit.ContainsKey(unitsId)) {
      return UnitsStateDcit[unitsId];
    }
    return default(UnitsState);
  }

  /// <summary>
  /// Each setter creates a default entry for a missing id, then reads, changes and stores it back
  /// under the same key. Only an upper clamp is applied: maxHp 100, hp 80 and a +30 heal give 100,
  /// while damage can take hp below zero.
  /// </summary>
  private void SetUnitsCurHp(int unitsId, int hp) {
    if (!UnitsStateDcit.ContainsKey(unitsId)) {
      UnitsStateDcit.Add(unitsId, default(UnitsState));
    }
    UnitsState state = UnitsStateDcit[unitsId];
    state.hp = hp;
    state.hp = (state.hp > state.maxHp) ? state.maxHp : state.hp;
    UnitsStateDcit[unitsId] = state;
  }

  private void SetUnitsCurHpAdd(int unitsId, int hp) {
    if (!UnitsStateDcit.ContainsKey(unitsId)) {
      UnitsStateDcit.Add(unitsId, default(UnitsState));
    }
    UnitsState state = UnitsStateDcit[unitsId];
    //加上回复的hp
    state.hp += hp;
    state.hp = (state.hp > state.maxHp) ? state.maxHp : state.hp;
    UnitsStateDcit[unitsId] = state;
  }

  private void SetUnitsMaxHp(int unitsId, int hp) {

    if (!UnitsStateDcit.ContainsKey(unitsId)) {
      UnitsStateDcit.Add(unitsId, default(UnitsState));
    }
    UnitsState state = UnitsStateDcit[unitsId];
    state.maxHp = hp;
    UnitsStateDcit[unitsId] = state;
  }

  private void SetUnitsMaxMp(int unitsId, int mp) {

    if (!UnitsStateDcit.ContainsKey(unitsId)) {
      UnitsStateDcit.Add(unitsId, default(UnitsState));
    }
    UnitsState state = UnitsStateDcit[unitsId];
    state.maxMp = mp;
    UnitsStateDcit[unitsId] = state;
  }

  private void SetUnitsCurMp(int unitsId, int mp) {

    if (!UnitsStateDcit.ContainsKey(unitsId)) {
      UnitsStateDcit.Add(unitsId, default(UnitsState));
    }
    UnitsState state = UnitsStateDcit[unitsId];
    state.mp = mp;
    state.mp = (state.mp > state.maxMp) ? state.maxMp : state.mp;
    UnitsStateDcit[unitsId] = state;

  }

  private void SetUnitsCurMpAdd(int unitsId, int mp) {
    if (!UnitsStateDcit.ContainsKey(unitsId)) {
      UnitsStateDcit.Add(unitsId, default(UnitsState));
    }
    UnitsState state = UnitsStateDcit[unitsId];
    state.mp += mp;
    state.mp = (state.mp > state.maxMp) ? state.maxMp : state.mp;
    
    UnitsStateDcit[unitsId] = state;
  }

  /// <summary>
  /// A skill id of 0 or less, or one with no skill record, falls back to text 12601.
  /// </summary>
  private string GetSkillName(int skillId) {
    if (skillId > 0 && io.dbManager.GetSkill(skillId) != null) {
      return io.dbManager.GetSkill(skillId).name;
    }
    return io.dbManager.GetText(12601);
  }

  /// <summary>
  /// 显示离线战斗信息
  /// </summary>
  private void ShowOffLineBattle() {
    DBManager tmpDBManager = io.dbManager;

    if (tmpDBManager.BattleOffLineInfoReply.battle_info == null ||
      tmpDBManager.BattleOffLineInfoReply.battle_info.Count == 0) {
        return;
    }

    pb_batch_battle_info offInfo = tmpDBManager.BattleOffLineInfoReply.battle_info[0];
    string log = string.Empty;

    log += tmpDBManager.GetText(233);
    // Duration in seconds is shown as hours and minutes: 7384 gives 2 and 3. Losses are total
    // battles minus wins.
    log += string.Format(tmpDBManager.GetText(234), offInfo.battle_duration / 3600,
               (offInfo.battle_duration % 3600) / 60, tmpDBManager.GetBaseDungeon(offInfo.dungeon_id).name, offInfo.total_battle);
    if (offInfo.new_level > offInfo.old_level) {
      log += string.Format(tmpDBManager.GetText(235), offInfo.old_level, offInfo.new_level);
    }
    log += string.Format(tmpDBManager.GetText(236), offInfo.win, offInfo.total_battle - offInfo.win);
    log += string.Format(tmpDBManager.GetText(237), offInfo.exp, offInfo.coin);
    
    string colorCode;
    // Drops use the same id classification as FinishBattle, but no bag is marked for refresh.
    for (int i = 0; i < offInfo.drops.Count; i++) {
      pb_battle_drop offDrop = offInfo.drops[i];
      colorCode = tmpDBManager.GetColorValue((ColorType)offDrop.color);
      if (offDrop.drop_type_id < 10000) {
        log += string.Format(tmpDBManager.GetText(239), colorCode, tmpDBManager.GetCommonGoodsName(offDrop.drop_type_id), offDrop.num);
      } else {
        string str = (offDrop.drop_type_id).ToString();
        int tmpId = 0;
        if (Utils.StringToInt(str.Substring(0, 2), out tmpId)) {
          if (tmpId == 10) {
            if (tmpDBManager.GetEquipment(offDrop.drop_type_id) != null) {
              log += string.Format(tmpDBManager.GetText(239), colorCode, tmpDBManager.GetEquipment(offDrop.drop_type_id).name, offDrop.num);
            }
            else {
              log += string.Format(tmpDBManager.GetText(239), colorCode, offDrop.drop_type_id, offDrop.num);
            }
          }
          else {
            if (tmpDBManager.GetGoods(offDrop.drop_type_id) != null) {
              log += string.Format(tmpDBManager.GetText(239), colorCode, tmpDBManager.GetGoods(offDrop.drop_type_id).name, offDrop.num);
            }
            else {
              log += string.Format(tmpDBManager.GetText(239), colorCode, offDrop.drop_type_id, offDrop.num);
            }
          }
        } else {
          log += string.Format(tmpDBManager.GetText(239), colorCode, offDrop.drop_type_id, offDrop.num);
        }
      }
      if (offDrop.sell_coin > 0) {
        log += string.Format(tmpDBManager.GetText(240), offDrop.sell_coin);
      }
    }

    // All the combined text is shown in a single OkDialogBig panel.
    OkParameters parameter = new OkParameters();
    parameter.title = tmpDBManager.GetText(530);
    parameter.content = log;
    io.panelManager.ShowPanel("OkDialogBig", parameter);
  }

  /// <summary>
  /// 更新排名列表
  /// </summary>
  public void UpdateArenaList() {
    // Sent after every player battle ends, with the current arena type as an int.
    challenge_list_request tmpListReq = new challenge_list_request();
    tmpListReq.arena_type = (int)io.dbManager.arenatype;
    io.networkManager.Send(Package.challengeList, io.protoManager.Serialize(tmpListReq));
  }
  /// <summary>
  /// 移动组所有的 MoveToPos
  /// </summary>
  public void StartMove(MoveToPos.Forward ward){
    foreach (MoveToPos p in moveGroup ) {
      p.StartMove (ward);
    }
  }
  /// <summary>
  /// 添加到 移动组
  /// </summary>
  public void AddToGroup(MoveToPos pos) {
    // Duplicates are ignored, so each MoveToPos is moved at most once per StartMove or
    // ReturnOriPos call.
    if (!moveGroup.Contains (pos)) {
      moveGroup.Add (pos);
    }
  }
  /// <summary>
  /// 移除出移动组
  /// </summary>
  public void RemoveFromGroup(MoveToPos pos) {
    if (moveGroup.Contains (pos)) {
      moveGroup.Remove (pos);
    }
  }

  /// <summary>
  /// Return MoveGroup原始坐标
  /// </summary>
  public void ReturnOriPos() {
    foreach (MoveToPos p in moveGroup) {
      p.ReturnoriginalPos ();
    }
  }
}
