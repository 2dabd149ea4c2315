
/// <summary>
/// Global settings.
/// </summary>
public static class Const
{
    /// <summary>
    /// Language of the texts: 1 Chinese, 2 English.
    /// </summary>
    public static int languageType = 1;
}
