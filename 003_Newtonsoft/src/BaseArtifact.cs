/// <summary>
/// One row of Data/base_artifact.
/// </summary>
public class BaseArtifact
{
    public int id;
    public int type;
    public int attr_type;
    public int attr_value;
}
