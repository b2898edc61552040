using System;

namespace Updater.Localization;

/// <summary>
/// One text in every language, given in the order Russian, English, Ukrainian, Spanish,
/// Portuguese.
/// </summary>
public class LocString
{
    protected readonly string _rusStr;
    protected readonly string _engStr;
    protected readonly string _ukrStr;
    protected readonly string _espStr;
    protected readonly string _porStr;

    public LocString(string rusStr, string engStr, string ukrStr = null, string espStr = null, string porStr = null)
    {
        _rusStr = rusStr;
        _engStr = engStr;
        _ukrStr = ukrStr;
        _espStr = espStr;
        _porStr = porStr;
    }

    /// <summary>
    /// The text of the current language, LangInfo.Lang.
    /// </summary>
    public virtual string GetLocStr => LangInfo.Lang switch
    {
        Languages.Rus => _rusStr,
        Languages.Eng => _engStr,
        Languages.Ukr => _ukrStr,
        Languages.Esp => _espStr,
        Languages.Por => _porStr,
        _ => throw new ArgumentOutOfRangeException()
    };
}
