/*
 * Tests AdditionalOptionsService against a game folder made under the temp path. xUnit builds a
 * new instance per test, so each test gets its own folder and config, and Dispose deletes that
 * folder recursively.
 */
using System;
using System.IO;
using Updater.DataContractModels;
using Updater.UtillsClasses;
using Xunit;

namespace Updater.Tests;

public class AdditionalOptionsServiceTests : IDisposable
{
    private readonly string _game = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    private readonly UpdateConfig _config = new UpdateConfig
    {
        EnableSelect = true,
        GameStartPathLeft = "left/system/l2.exe",
        GameStartPathRight = "right/system/l2.exe"
    };

    public AdditionalOptionsServiceTests()
    {
        // Every source that the default choices need on the left server.
        foreach (var file in new[] { "agp/disabled/D3DDrv.dll", "soulshot/enabled/soulshot.int", "frame/enabled/l2.ini", "enchant/enabled/env.int" })
        {
            var path = Path.Combine(_game, "configs", file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
        }
    }

    public void Dispose()
    {
        Directory.Delete(_game, true);
    }

    [Fact]
    public void GetMissingSource_NamesTheRightServersFrameVariant()
    {
        Directory.CreateDirectory(Path.Combine(_game, "left", "system"));
        Directory.CreateDirectory(Path.Combine(_game, "right", "system"));

        // Both system folders exist and only left sources were written, so the right server's
        // frame variant under enabled05 is expected as missing.
        Assert.Equal("configs/frame/enabled05/l2.ini", AdditionalOptionsService.GetMissingSource(_game, _config, false, false, false, 0, 0));
        Assert.True(AdditionalOptionsService.HasAnySystemFolder(_game, _config));
    }

    [Fact]
    public void SameFolderForBothServers_UsesOnlyTheLeftVariants()
    {
        Directory.CreateDirectory(Path.Combine(_game, "left", "system"));
        // Pointing the right server into left/system makes both servers share one folder, so the
        // left sources are expected to suffice.
        _config.GameStartPathRight = "left/system/l2_05.exe";

        Assert.Null(AdditionalOptionsService.GetMissingSource(_game, _config, false, false, false, 0, 0));
    }

    [Fact]
    public void NoSystemFolder_ReportsNoSourceAndNoFolder()
    {
        // Even with every option switched on, nothing is reported missing while neither system
        // folder exists.
        Assert.Null(AdditionalOptionsService.GetMissingSource(_game, _config, true, true, true, 1, 2));
        Assert.False(AdditionalOptionsService.HasAnySystemFolder(_game, _config));
    }
}
