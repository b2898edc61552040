using Updater.Localization;
using Xunit;

namespace Updater.Tests;

// Every test that sets LangInfo.Lang stays in this class, so none runs beside another.
public class LocStringTests
{
    [Fact]
    public void GetLocStr_FollowsTheCurrentLanguage()
    {
        var text = new LocString("Сохранить", "Save", "Зберегти", "Guardar", "Salvar");
        var current = LangInfo.Lang;
        try
        {
            foreach (var (lang, expected) in new[] { (Languages.Rus, "Сохранить"), (Languages.Eng, "Save"), (Languages.Ukr, "Зберегти"), (Languages.Esp, "Guardar"), (Languages.Por, "Salvar") })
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
