using System;
using System.IO;
using UpdaterWPF;
using Xunit;

namespace Updater.Tests;

// UpdateFieldValue always writes the same file, so every test of it stays in this class.
public class OptionModelTests
{
    // The file UpdateFieldValue writes. BaseDirectory ends in a separator on Windows, not under
    // Mono, so the folder is taken from this same string.
    private static readonly string OptionIni = AppDomain.CurrentDomain.BaseDirectory + "system\\Option.ini";

    private static string Save(string text, string resolution, string refreshRate)
    {
        var folder = Path.GetDirectoryName(OptionIni);
        Directory.CreateDirectory(folder);
        File.WriteAllText(OptionIni, text);

        var option = new OptionModel();
        option.GetOptionData(folder);
        option.Resolution = resolution;
        if (refreshRate != null)
            option.RefreshRate = refreshRate;
        option.UpdateFieldValue();
        return File.ReadAllText(OptionIni);
    }

    [Fact]
    public void Save_WritesResolutionAndRefreshRate_AndKeepsOtherLines()
    {
        var saved = Save("[Video]\r\nGamePlayViewportX=800\r\nGamePlayViewportY=600\r\nRefreshRate=60\r\nPartyLooting=2\r\n[Sound]\r\nVolume=5\r\n",
            "1920*1080 32bit", "75Hz");

        Assert.Contains("GamePlayViewportX=1920\r\n", saved);
        Assert.Contains("GamePlayViewportY=1080\r\n", saved);
        Assert.Contains("RefreshRate=75\r\n", saved);
        Assert.Contains("PartyLooting=2\r\n", saved);
        Assert.Contains("[Sound]\r\nVolume=5\r\n", saved);
    }

    [Fact]
    public void Save_KeepsTheLastKeyAndEachLineBreak()
    {
        var saved = Save("[Video]\r\nGamePlayViewportX=800\r\nGamePlayViewportY=600\nRefreshRate=60", "1920*1080 32bit", null);

        Assert.Equal("[Video]\r\nGamePlayViewportX=1920\r\nGamePlayViewportY=1080\nRefreshRate=60", saved);
    }
}
