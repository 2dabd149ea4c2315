
/// <summary>
/// Data of one list row; NGUIBasePopulator hands it to the row's DoSetData, which casts it.
/// </summary>
public interface IDataHolder
{
}
