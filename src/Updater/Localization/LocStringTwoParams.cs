namespace Updater.Localization;

public class LocStringTwoParams : LocString
{
    public string Param1 { get; set; }
    public string Param2 { get; set; }

    public LocStringTwoParams(string rusStr, string engStr) : base(rusStr, engStr)
    {
    }

    /// <summary>
    /// Only Russian and English have formats here. Every other language gets the English one.
    /// </summary>
    public override string GetLocStr => LangInfo.Lang switch
    {
        Languages.Rus => string.Format(_rusStr, Param1, Param2),
        _ => string.Format(_engStr, Param1, Param2)
    };
}
