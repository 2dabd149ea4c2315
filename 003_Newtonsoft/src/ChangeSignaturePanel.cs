/*
 * Lets the player edit a self-description. On save, the trimmed label text is checked for UTF-8
 * length and for emptiness, then sent as a set_selfdesc_request. The panel listens for network
 * replies only between InitUIData and DestroyUIData, and it closes itself when a setMessage reply
 * arrives.
 */
using UnityEngine;
using System.Text;

public class ChangeSignaturePanel : BasePanel
{
    public UILabel contentLabel;
	private DBManager db;
	
	private TweenScale tween;

	// Use this for initialization
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "myinfo");
        db = io.dbManager;

		tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
       	tween.PlayForward();
        contentLabel.text = db.GetText(13000);
		io.networkManager.OnReceiveMessage += RecevieMessage;
    }

   public override void DestroyUIData()
    {
		tween.ResetToBeginning();
		io.networkManager.OnReceiveMessage -= RecevieMessage;
    }

    public void ColsePanel()
    {
        io.panelManager.HidePanel( panelName );
    }
    
    public void ClickSaveButton()
    {
        // The limit is counted in UTF-8 bytes, not characters: 8 three-byte characters make 24
        // bytes and pass, while 9 make 27 and open the dialog instead.
        string word = contentLabel.text.Trim();
		byte[] b = Encoding.UTF8.GetBytes(word);
		if(b.Length > 25)
		{
			OkCancelParameters param = new OkCancelParameters();
            param.title = db.GetText(13078);
			param.content = string.Format(db.GetText(13089),20);
			io.panelManager.ShowPanel("OkCancelDialog",param);
			return;
		}
		if(word == string.Empty)
		{
            OkCancelParameters param = new OkCancelParameters();
            param.title = db.GetText(13078);
			param.content = db.GetText(13023);
			io.panelManager.ShowPanel("OkCancelDialog",param);
		}else{
			proto.set_selfdesc_request request = new proto.set_selfdesc_request();
			request.desc_info = word;
            io.networkManager.Send(Package.setMessage, io.protoManager.Serialize(request));
		}
    }

	private void RecevieMessage(Package type)
	{
		// Any setMessage reply closes the panel; its result field is not read.
		if(type == Package.setMessage)
		{
			ClosePanel();
		}
	}
}
