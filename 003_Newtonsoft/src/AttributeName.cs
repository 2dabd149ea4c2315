/// <summary>
/// One row of Data/attribute_dictionary.
/// </summary>
public class AttributeName
{
    public int id;
    public string name;
}
