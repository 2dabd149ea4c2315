
/// <summary>
/// A row of HeroPanel's hero-synthesis list: the fellow, the pieces owned and whether they are
/// enough (1) or not (0).
/// </summary>
public class HeroMakeInfo
{
    public FellowInfo baseInfo;
    public int pieceNum;
    public int isEnough;
}
