/// <summary>
/// One row of the text tables (multiLanguageText1..3, helptext): chs is Chinese, en English.
/// </summary>
public class MultiLanguageText
{
    public string id;
    public string chs;
    public string en;
}
