/*
 * Bug-report form. SubmitContent sends the text in a report_request, and the panel closes itself
 * only when a successful playerSubmit reply arrives; empty text simply closes it.
 */
using UnityEngine;
using proto;

public class SubmitBugPanel : BasePanel
{
    public UIInput input;

    TweenScale tween;
    public SubmitBugPanel() { }

    public override void AppInit(string panelName)
    {
        tween = this.gameObject.GetComponent<TweenScale>();
        this.panelName = panelName;
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        io.networkManager.OnReceiveMessage += this.ReceiveMessage;
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= this.ReceiveMessage;
    }

    public override void ClosePanel()
    {
        // Cleared on every close, so the form opens empty next time.
        input.value = string.Empty;
        io.panelManager.HidePanel(panelName);
    }

    public void SubmitContent()
    {
        int counts = System.Text.Encoding.UTF8.GetByteCount(input.value);
        if (input.value == string.Empty)
        {
            this.ClosePanel();
            return;
        }
        // The limit counts UTF-8 bytes, not characters: 320 ASCII letters pass, but 107 three-byte
        // characters (321 bytes) are refused.
        if (counts > 320) { io.Tips(Colour.yellow + "Please don't more than 320 characters"); return; }

        report_request par = new report_request();
        par.content = input.value;
        io.networkManager.Send(Package.playerSubmit,io.protoManager.Serialize(par));

    }

    void ReceiveMessage(Package type)
    {
        if(type == Package.playerSubmit && io.dbManager.PlayerSubmitReply.result == 1)
        {
            io.Tips(Colour.yellow + io.dbManager.GetText(200080));
            this.ClosePanel();
        }
    }
}
