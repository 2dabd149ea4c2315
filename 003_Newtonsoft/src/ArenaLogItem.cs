/*
 * Shows one line of the arena battle log, built from text entries and the enemy's nick and ranks.
 * Clicking it opens the enemy's player info.
 */
using UnityEngine;

public class ArenaLogItem : MonoBehaviour
{
	public UILabel content;
	public UISprite enemyIcon;
	private ArenaLogItemData data;
	public struct ArenaLogItemData
	{
		public int type;
		public string timestamp;
		public int enermy_id;
		public string enermy_nick;
		public int is_win;
		public int old_rank;
		public int new_rank;
		public int career;
		public int sex;
	}

	public void SetData(ArenaLogItemData data)
	{
		DBManager dbManager = io.dbManager;
		this.data = data;
		// Career and sex are joined with no separator; for example, career 2 and sex 1 give
		// "career21".
		enemyIcon.spriteName = "career" + data.career.ToString() + data.sex;
		string time = data.timestamp;

		// Type 1 picks text 200064, and any other type picks 200065. An is_win of 0 picks 200066
		// and 200068, and any other value picks 200067 and 200069. The rank text gets the old
		// rank, then the new rank.
		content.text = time + (data.type == 1? string.Format(dbManager.GetText(200064),data.enermy_nick):
			string.Format(dbManager.GetText(200065),data.enermy_nick)) +
			            (data.is_win == 0? dbManager.GetText(200066):dbManager.GetText(200067))+
			            (data.is_win == 0? string.Format(dbManager.GetText(200068),data.old_rank,data.new_rank):
			string.Format(dbManager.GetText(200069),data.old_rank,data.new_rank));

		Debug.Log (data.is_win);
		Debug.Log( data.is_win == 0? string.Format(dbManager.GetText(200068),data.old_rank,data.new_rank):
		          string.Format(dbManager.GetText(200069),data.old_rank,data.new_rank));
	}

	public void ClickOtherPlayer()
	{
		// Uses the data from the last SetData; before any call, the struct holds default values,
		// so the id is 0.
		io.panelManager.ShowPanel("OtherPlayerInfoPanel", data.enermy_id);
	}
}
