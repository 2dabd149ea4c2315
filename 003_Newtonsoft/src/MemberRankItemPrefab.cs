/*
 * Fills one member row of a ranking list from a CrystalRankInfo: career icons, name, level, round,
 * reward and bonus lines. Ranks 1 to 3 also get a medal, a frame and an extra award text read from
 * GameOptions. Every optional widget is hidden first and then enabled per rank, so a reused row
 * shows nothing left over from earlier data.
 */
using UnityEngine;
using proto;

//工会排行中的工会成员单条数据
public class MemberRankItemPrefab : NGUIPopulatorBaseItem {

    public UISprite medal;
    public UISprite medal2;
    public UISprite icon;
    public UISprite classIcon;
    public UISprite memberBigColor;
    public UILabel memberName;
    public UILabel memberLevel;
    public UILabel memberRound;
    public UILabel memberReward;
    public UILabel memberBonus;
    public UILabel memberRank;
    public UILabel rankReward;
    private CrystalRankInfo info;

    protected override void DoSetData(IDataHolder data)
    {  
        DBManager db = io.dbManager;  
        classIcon.spriteName = "career" + (data as CrystalRankInfo).career;
        // The head icon name appends career and sex to "career", so career 2 and sex 1 give
        // "career21".
        icon.spriteName = "career" + (data as CrystalRankInfo).career + (data as CrystalRankInfo).sex;
        info = data as CrystalRankInfo;
        memberName.text = info.name;
        memberLevel.text = "LV"+info.level;
        medal.gameObject.SetActive(false);
        medal2.gameObject.SetActive(false);
        memberBigColor.gameObject.SetActive(false);
        // Labels use NGUI colour markup: the bracketed hex code colours the caption, and "[-]"
        // restores the previous colour before the value.
        memberRound.text = "[2ed3a3]"+db.GetText(200145)+"[-]"+info.round;
        // An empty reward or bonus string shows the placeholder text 100177 instead of the value.
        if(info.reward == string.Empty)
        {
            memberReward.text = "[2ed3a3]" + db.GetText(200147) + "[-]" + db.GetText(100177);
        }else{
            memberReward.text = "[2ed3a3]" + db.GetText(200147) + "[-]"+info.reward;
        }
        if(info.bonus == string.Empty)
        {
            memberBonus.text = "[c5e519]" + db.GetText(200148) + "[-]" + db.GetText(100177);
        }else{
            memberBonus.text = "[c5e519]" + db.GetText(200148) + "[-]"+info.bonus;
        }
        GameOptions gameo = db.GameOptionContainer;
        switch(info.rank)
        {
            case 1:
                // The award option is a bracketed pair. Brackets are stripped and the rest is
                // split at the comma, so "[1001,5]" gives goods id 1001 and count "5", shown as
                // that goods' name followed by "x5". Only the first two parts are used.
                string award1 = gameo.guild_battle_crystal_role_rank1_ext_award;
                award1 = award1.Replace("[",string.Empty);
                award1 = award1.Replace("]",string.Empty);
                string[] goods1 =  award1.Split(new[] {','});
                rankReward.text = db.GetText(200093)+db.GetGoods(int.Parse(goods1[0])).name+"x"+goods1[1];
                medal2.gameObject.SetActive(false);
                medal.spriteName = "img_178";
                medal.MakePixelPerfect();
                memberBigColor.spriteName = "jinbiankuang@sprite";
                memberBigColor.gameObject.SetActive(true);
                medal.gameObject.SetActive(true);
                break;
            case 2:
                string award2 = gameo.guild_battle_crystal_role_rank2_ext_award;
                award2 = award2.Replace("[",string.Empty);
                award2 = award2.Replace("]",string.Empty);
                string[] goods2 =  award2.Split(new[] {','});
                rankReward.text = db.GetText(200093)+db.GetGoods(int.Parse(goods2[0])).name+"x"+goods2[1];
                medal2.gameObject.SetActive(false);
                medal.spriteName = "img_179";
                medal.MakePixelPerfect();
                memberBigColor.spriteName = "yinbiankuang@sprite";
                memberBigColor.gameObject.SetActive(true);
                medal.gameObject.SetActive(true);
                break;
            case 3:
                string award3 = gameo.guild_battle_crystal_role_rank3_ext_award;
                award3 = award3.Replace("[",string.Empty);
                award3 = award3.Replace("]",string.Empty);
                string[] goods3 =  award3.Split(new[] {','});
                rankReward.text = db.GetText(200093)+db.GetGoods(int.Parse(goods3[0])).name+"x"+goods3[1];
                medal2.gameObject.SetActive(false);
                medal.spriteName = "img_180";
                medal.MakePixelPerfect();
                memberBigColor.spriteName = "tongbiankuang@sprite";
                memberBigColor.gameObject.SetActive(true);
                medal.gameObject.SetActive(true);
                break;
            // Ranks other than 1 to 3, including 0 and negatives, clear the award text and show
            // only medal2.
            default :
                rankReward.text = string.Empty;
                medal.gameObject.SetActive(false);
                memberBigColor.gameObject.SetActive(false);
                medal2.gameObject.SetActive(true);
                break;
        }
        // The rank number is written after the switch for every rank, whether or not it has a
        // medal.
        memberRank.text = info.rank.ToString();
    }
}
