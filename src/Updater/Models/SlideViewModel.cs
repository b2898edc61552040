/*
 * Holds one news slide's image, title parts and text; GoCommand passes the trimmed Link to
 * Process.Start and swallows any exception it throws.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Updater.UtillsClasses;

namespace Updater.Models;

public class SlideViewModel : ViewModelBase
{
    public BitmapImage Image { get; set; }
    public string Title { get; set; }
    public string TitleYellow { get; set; }
    public string TitleContinue { get; set; }
    /// <summary>
    /// Computed from Link on every read, so setting Link raises no notification for it.
    /// </summary>
    public bool Visible => !string.IsNullOrEmpty(Link);
    public string News { get; set; }
    public Uri Uri { get; set; }
    public string Link { get; set; }
    public ICommand GoCommand { get; }

    public SlideViewModel()
    {
        GoCommand = new RelayCommand(Execute, null);
    }

    private void Execute(object obj)
    {
        try
        {
            Process.Start(Link.Trim());
        }
        catch
        {
        }
    }
}
