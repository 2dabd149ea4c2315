/// <summary>
/// One row of Data/base_equip.
/// </summary>
public class Equipment
{
    public int id;
    public string name;
    /// <summary>
    /// Sprite name for the item icon in the feed slots and chooser rows.
    /// </summary>
    public string icon;
    /// <summary>
    /// Shown as "Lv" plus this number on the item rows of both equipment choosers.
    /// </summary>
    public int level;
    public int color;
    public string subtype;
    public string career;
    public string attr1_type;
    public int attr1_value;
    public int attr2_value;
}
