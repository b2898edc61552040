using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using Updater.DataContractModels;
using Updater.Localization;
using Updater.Properties;
using UpdaterWPF.View;

namespace Updater;

public partial class MainWindow : Window
{
    private readonly LocalizationManager _localization = new();
    private readonly List<News> _news;

    public MainWindow()
    {
        InitializeComponent();

        // The news is read first: Initialize can already call ApplyLocalization, which builds
        // the slides from it.
        try
        {
            _news = Read<List<News>>("News.xml");
            NewsLoading.Visibility = Visibility.Collapsed;
        }
        catch
        {
            NewsLoading.SetErrorMessage();
        }

        LanguageCombo.DataContext = _localization;
        var lang = LangInfo.Lang;
        _localization.Initialize((Languages)Settings.Default.Lang);
        // Initialize applies, and so localizes this window, only a language other than the
        // current one; when it kept the language, the texts are set here.
        if (LangInfo.Lang == lang)
            ApplyLocalization();
    }

    public void ApplyLocalization()
    {
        Title = new LocString("Лаунчер", "Launcher", "Лаунчер", "Lanzador", "Iniciador").GetLocStr;
        Heading.Text = new LocString("Новости", "News", "Новини", "Noticias", "Notícias").GetLocStr;
        OptionsButton.Content = new LocString("Настройки игры", "Game options", "Налаштування гри", "Opciones del juego", "Opções do jogo").GetLocStr;
        AdditionalOptionsButton.Content = new LocString("Дополнительные опции", "Additional options", "Додаткові опції", "Opciones adicionales", "Opções adicionais").GetLocStr;

        // News has Russian and English texts only, so every other language shows the English.
        var rus = LangInfo.Lang == Languages.Rus;
        NewsList.ItemsSource = _news?.Select(n => new Models.SlideViewModel
        {
            Title = rus ? n.TitleRu : n.TitleEn,
            News = rus ? n.BodyRu : n.BodyEn,
            Link = n.Link
        }).ToList();
    }

    private void OptionsButton_Click(object sender, RoutedEventArgs e)
    {
        new OptionWindow(LangInfo.Lang == Languages.Rus, "system") { Owner = this }.Dialog();
    }

    private void AdditionalOptionsButton_Click(object sender, RoutedEventArgs e)
    {
        var config = Read<UpdateConfig>("UpdateConfig.xml");
        new AdditionalOptionsWindow(LangInfo.Lang, Settings.Default.SavePath, config) { Owner = this }.ShowDialog();
    }

    // Reads an XML file from the program's folder.
    private static T Read<T>(string fileName)
    {
        using var stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
        return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
    }
}
