/*
 * Draws one makeable fellow with its piece progress and shows the make button only when owned
 * pieces reach the requirement. ClickButton sends a make request for the stored fellow's id, and
 * ClickShow opens HeroSynthesisSuccessPanel with a pb_fellow_info holding only type and color.
 * SetData must run first, since both clicks read the stored data.
 */
using UnityEngine;
using proto;

public class NewHeroMakePrebab : MonoBehaviour {

    public UISprite icon;
    public UISprite midColor;
    public UISprite smallColor;
    public UISprite carrer;
    public UILabel namef;
    public UILabel count;
    public UISprite bar;
    public GameObject mark;
    public UIButton button;

    private FellowInfo data;

    public void SetData(HeroMakeInfo makeInfo) {
        FellowInfo fellowInfo = makeInfo.baseInfo;
        int num = makeInfo.pieceNum;
        if (fellowInfo.id == 0) {
            this.gameObject.SetActive(false);
            return;
        } else {
            this.gameObject.SetActive(true);
        }
        data = fellowInfo;
        icon.spriteName = fellowInfo.icon;
        midColor.spriteName = "bigcolor" + fellowInfo.color;
        smallColor.spriteName = "smallcolor" + fellowInfo.color;
        carrer.spriteName = "career" + fellowInfo.career;
        namef.text = fellowInfo.name;
        count.text = num + "/" + fellowInfo.nedd_piece_num;
        // The cast makes e.g. 3 of 10 pieces fill 0.3 instead of 0 from integer division.
        bar.fillAmount = (float)num / fellowInfo.nedd_piece_num;
        if (num >= fellowInfo.nedd_piece_num) {
            button.gameObject.SetActive(true);
        } else {
            button.gameObject.SetActive(false);
        }
    }

    public void ClickButton() {
        make_fellow_request request = new make_fellow_request();
        request.fellow_tid = data.id;
        io.networkManager.Send(Package.makeFellow, io.protoManager.Serialize(request));
    }

    public void ClickShow() {
        pb_fellow_info info = new pb_fellow_info();
        info.type_id = data.id;
        info.color = data.color;
        io.panelManager.ShowPanel("HeroSynthesisSuccessPanel", info);
    }
}
