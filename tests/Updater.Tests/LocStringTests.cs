using Updater.Localization;
using Xunit;

namespace Updater.Tests;

// Every test that sets LangInfo.Lang stays in this class, so none runs beside another.
public class LocStringTests
{
    [Fact]
    public void GetLocStr_FollowsTheCurrentLanguage()
    {
        AssertTextPerLanguage(new LocString("Сохранить", "Save", "Зберегти", "Guardar", "Salvar"),
            (Languages.Rus, "Сохранить"), (Languages.Eng, "Save"), (Languages.Ukr, "Зберегти"), (Languages.Esp, "Guardar"), (Languages.Por, "Salvar"));
    }

    [Fact]
    public void LocStringTwoParams_FillsBothSlots_AndGivesEnglishForOtherLanguages()
    {
        AssertTextPerLanguage(new LocStringTwoParams("Файл {0} из {1}", "File {0} of {1}") { Param1 = "3", Param2 = "7" },
            (Languages.Rus, "Файл 3 из 7"), (Languages.Eng, "File 3 of 7"), (Languages.Ukr, "File 3 of 7"));
    }

    // Sets each language in turn and checks the text, then puts the current language back.
    private static void AssertTextPerLanguage(LocString text, params (Languages lang, string expected)[] cases)
    {
        var current = LangInfo.Lang;
        try
        {
            foreach (var (lang, expected) in cases)
            {
                LangInfo.Lang = lang;
                Assert.Equal(expected, text.GetLocStr);
            }
        }
        finally
        {
            LangInfo.Lang = current;
        }
    }
}
