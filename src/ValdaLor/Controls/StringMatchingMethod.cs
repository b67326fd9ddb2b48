namespace ValdaLor.Controls
{
    public enum StringMatchingMethod
    {
        NoWildcards,
        UseWildcards,
        UseRegexs
    }
}
