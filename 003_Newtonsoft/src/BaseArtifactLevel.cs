using System.Collections.Generic;

/// <summary>
/// One row of Data/base_artifact_level. DBManager fills the *List members from the bracketed costs.
/// </summary>
public class BaseArtifactLevel
{
    public int level;
    public int exp_need;
    public string inherit_cost;
    public string feed_cost;
    public string combine_cost;
    public List<int> inherit_costList;
    public List<int> feed_costList;
    public List<int> combine_costList;
}
