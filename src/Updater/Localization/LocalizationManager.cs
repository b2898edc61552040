/*
 * Offers the five selectable UI languages as bindable items and switches the application language
 * when the selection changes. Selecting an item, directly or through Initialize, sets the shared
 * LangInfo.Lang, stores it as an int in the user settings, saves them and asks the main window to
 * relocalize itself.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Updater.Properties;
using Updater.UtillsClasses;

namespace Updater.Localization;

public class LocalizationManager : ViewModelBase
{
    public ObservableCollection<LanguageItem> Languages { get; } = new();

    private LanguageItem _selectedLanguage;

    public LanguageItem SelectedLanguage
    {
        get => _selectedLanguage;
        set
        {
            _selectedLanguage = value;
            OnPropertyChanged(nameof(SelectedLanguage));

            // Null clears the selection without changing the language; an item equal to the active
            // language is only selected, with no save or window refresh.
            if (value != null && LangInfo.Lang != value.Language)
            {
                ApplyLanguage(value.Language);
            }
        }
    }

    public LocalizationManager()
    {
        Languages.Add(new LanguageItem { Language = Updater.Localization.Languages.Rus, Code = "RU", Title = "Русский" });
        Languages.Add(new LanguageItem { Language = Updater.Localization.Languages.Eng, Code = "EN", Title = "English" });
        Languages.Add(new LanguageItem { Language = Updater.Localization.Languages.Ukr, Code = "UA", Title = "Українська" });
        Languages.Add(new LanguageItem { Language = Updater.Localization.Languages.Esp, Code = "ES", Title = "Español" });
        Languages.Add(new LanguageItem { Language = Updater.Localization.Languages.Por, Code = "PT", Title = "Português" });
    }

    public void Initialize(Languages lang)
    {
        // An unknown value falls back to the first item, Russian.
        var current = Languages.FirstOrDefault(l => l.Language == lang)
                      ?? Languages[0];

        SelectedLanguage = current;
    }

    public static void ApplyLanguage(Languages lang)
    {
        LangInfo.Lang = lang;

        Settings.Default.Lang = (int)lang;
        Settings.Default.Save();

        if (Application.Current?.MainWindow is MainWindow mainWindow)
        {
            mainWindow.ApplyLocalization();
        }
    }
}
