using UnityEngine;

/// <summary>
/// One mail row of MailPanel.
/// </summary>
public class MailInfo : MonoBehaviour
{
	public UILabel content;
	public GameObject goodsSign;
	private MailInfoData data;

	public class MailInfoData
	{
		public int id;
		public bool haveGoods;
		public string content;
		public TwoParamaterDelegate<int, bool> callback;
	}

	public void SetData(MailInfoData data)
	{
		this.data = data;
		content.text = data.content;
		goodsSign.SetActive(data.haveGoods);
	}

	/// <summary>
	/// The callback's flag asks for a delete (true) or for the attachments (false), so a mail with
	/// goods has them taken and one without is deleted.
	/// </summary>
	public void ClickItem()
	{
		data.callback(data.id, !data.haveGoods);
	}
}
