/*
 * Runs a pointer-based tutorial whose progress is a single guide id, sent as custom data over the
 * network. When a panel opens, the steps of the current id are scanned for one tied to that panel,
 * and the GuidePoint pointer is placed there; clicking it reports that step's finish value.
 * Reaching the highest finish value, or ending a battle while the guide has a finishBattle step,
 * advances the id.
 */
using UnityEngine;
using System.Collections.Generic;

public class Guide2 : MonoBehaviour {

		private int guideId;
		private GuidePoint point;
		List<string> record;

		void Awake()
		{
				record = new List<string>();
				var location = Resources.Load("Prefabs/GuidePoint") as GameObject;
				point = NGUITools.AddChild(io.panelManager.PanelRoot.gameObject, location).GetComponent<GuidePoint>();
				point.gameObject.SetActive(false);
				point.finishClick += FinishCurrentStep;
		}
		void Start()
		{
				io.networkManager.OnReceiveMessage += ReceiveMessage;
				io.panelManager.OnOpenPanel += OpenPanel;
				io.battleManager.OnFinishBattle += FinishBattle;
		}

		void OnDestroy()
		{
				io.networkManager.OnReceiveMessage -= ReceiveMessage;
				io.panelManager.OnOpenPanel -= OpenPanel;
				io.battleManager.OnFinishBattle -= FinishBattle;
				point.finishClick -= FinishCurrentStep;
		}

		void ReceiveMessage(Package type)
		{
				switch (type)
				{
						case Package.getCustomData:
								Utils.StringToInt(io.dbManager.GetCustomData("guideId"), out guideId);
								// Parsed values of 1 or less become 1; BottomButtonsPanel is shown
								// only while guides remain.
								guideId = guideId > 1 ? guideId : 1;
								io.dbManager.GuideValue = guideId;
								if (guideId <= io.dbManager.MaxGuideId)
								{
										io.panelManager.ShowPanel("BottomButtonsPanel", null);
								}

								break;
						default:
								break;
				}
		}

		void FinishCurrentStep(int finish)
		{
				List<NewGuideData> guides = io.dbManager.GetGuideDataById(guideId);
				// Only a click carrying the largest finish value in the guide completes it; other
				// values leave the guide where it is.
				if (GetMaxFinish(guides) == finish)
				{
						SendFinishStepMsg();
				}

		}

		public int GetMaxFinish(List<NewGuideData> list)
		{
				// Starts at 0, so an empty list, or one with only zero or negative finish values,
				// gives 0.
				int max = 0;
				foreach ( NewGuideData data in list)
				{
						if (data.finish > max)
						{
								max = data.finish;
						}
				}
				return max;
		}

		#region 

		void SendFinishStepMsg()
		{
				var set = new proto.set_key();
				set.custom_key = "guideId";
				guideId++;
				if (guideId > io.dbManager.MaxGuideId)
				{
						// Past the last guide the id is set to 1000; while that exceeds
						// MaxGuideId, OpenPanel and FinishBattle return early.
						guideId = 1000;
				}
				record.Clear();
				set.custom_val = guideId.ToString();
				io.dbManager.GuideValue = guideId;
				io.networkManager.Send(Package.setCustomData, io.protoManager.Serialize(set));
				point.gameObject.SetActive(false);

				if (guideId <= io.dbManager.MaxGuideId)
				{
						io.panelManager.ShowPanel("BottomButtonsPanel", null);
				}
		}
		#endregion

		void OpenPanel(string panelName)
		{
				if (guideId > io.dbManager.MaxGuideId || panelName == "PlayerLevelUpPanel")
				{
					return;
				}
				List<NewGuideData> list = io.dbManager.GetGuideDataById(guideId);
				list.Sort(Utils.CpmpareGuideByIndex);
				// Sorted by Utils.CpmpareGuideByIndex and then reversed, so the step the comparer
				// ranks last is tried first.
				list.Reverse();
				foreach (NewGuideData data in list)
				{
						if (io.dbManager.CheckGuideConditionType(data.conditionType) == GuideConditionType.openPanel && data.conditionData == panelName)
						{
								point.UpdatePosition(data.x, data.y, data.finish);
								break;
						}  
						else if (io.dbManager.CheckGuideConditionType(data.conditionType) == GuideConditionType.openNotThisPanel && data.conditionData != panelName)
						{
								// openNotThisPanel steps match any panel except the named one.
								point.UpdatePosition(data.x, data.y, data.finish);
								break;
						}
				}
		}

		void FinishBattle(bool isWin)
		{
				if (guideId > io.dbManager.MaxGuideId)
				{
						return;
				}
				List<NewGuideData> list = io.dbManager.GetGuideDataById(guideId);
				list.Sort(Utils.CpmpareGuideByIndex);
				list.Reverse();
				foreach (NewGuideData data in list)
				{
						// Any finishBattle step in the guide completes it, whatever the battle
						// type or result.
						if (io.dbManager.CheckGuideConditionType(data.conditionType) == GuideConditionType.finishBattle)
						{
								SendFinishStepMsg();
								break;
						}
				}
		}
}
