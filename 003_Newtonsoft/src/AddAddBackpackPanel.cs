/*
 * Shows a panel that offers to extend the equipment bag and fills its label with how many
 * extensions remain. After a gold check it sends an extend request, and it hides itself when the
 * server answers with that package.
 */
using UnityEngine;

public class AddAddBackpackPanel : BasePanel 
{
	public UILabel info;
	
	private TweenScale tween;
	private string str ;
	public override void AppInit (string panelName)
    {
		str = info.text;
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "Backpack2");
		tween = gameObject.GetComponent<TweenScale>();
	}
	
	public override void InitUIData ()
	{
		InitAddAddBackpackInfo();
		io.networkManager.OnReceiveMessage += ReceiveMeesage;
		tween.PlayForward();
	}
	
	public override void DestroyUIData ()
	{
		io.networkManager.OnReceiveMessage -= ReceiveMeesage;
		tween.ResetToBeginning();
	}
	
	
	

	public void InitAddAddBackpackInfo()
	{	//200是横银装最大背包格数
		// Example: with 150 slots, (200 - 150) / 10 gives 5. Integer division drops any remainder.
		int num = (200 - io.dbManager.EquipBagNum) / 10;
		info.text = string.Format(io.dbManager.GetText(11047), num.ToString());
	}
	
	public void AddBagNum()
	{	
		if (io.dbManager.EquipBagNum == 200 || io.dbManager.EquipBagNum > 200)
		{
			io.Tips(io.dbManager.GetText(11045));
			return;
		}
		GameOptions option = io.dbManager.GameOptionContainer;
		// Splitting text shaped like [a,b] on the brackets and comma yields an empty first token,
		// so index 2 holds b.
		string[] str = option.extend_bag_cost.Split(new char[] { '[', ',', ']' });
		if (io.protoManager.ConvertGoldPanel(int.Parse(str[2]), panelName))
		{
			return;
		}
		io.networkManager.Send(Package.extendBag, null);
	}						
	
	private void ReceiveMeesage(Package packgeid)
	{
		if(packgeid == Package.extendBag)
		{	//隐藏该预制体
			io.panelManager.HidePanel(panelName);
		}
	
	}
}
