/*
 * Turns five option values into file operations for each existing system folder of the profile and
 * carries them out. BuildOps pairs every folder from GetSystemFolders with one source variant
 * under configs per option, or a removal for l2ui.dll. Apply feeds BuildOps from Settings.Default
 * and runs the list, while GetMissingSource builds it from caller-supplied values only to look for
 * absent sources. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Updater.DataContractModels;
using Updater.Localization;
using Updater.Properties;

namespace Updater.UtillsClasses
{
    // Applies the "Additional options": copies the chosen variants of game files from the
    // configs folder into each system folder of the current profile.
    public static class AdditionalOptionsService
    {
        private const string RootFolder = "configs";

        /// <summary>
        /// Returns the first absent source as a forward-slash path relative to savePath, such as
        /// configs/agp/enabled/D3DDrv.dll, or null when all exist or no system folder exists;
        /// removal operations have no source and are never reported.
        /// </summary>
        public static string GetMissingSource(string savePath, UpdateConfig config, bool agpFix, bool alwaysActiveWindow,
            bool disableSoulshotEffect, int windowFrameMode, int weaponGlowMode)
        {
            foreach (var op in BuildOps(savePath, config, agpFix, alwaysActiveWindow, disableSoulshotEffect, windowFrameMode, weaponGlowMode))
            {
                if (op.SourcePath != null && !File.Exists(op.SourcePath))
                    return op.SourceRelative;
            }

            return null;
        }

        // True when the current profile has at least one existing system folder.
        public static bool HasAnySystemFolder(string savePath, UpdateConfig config)
        {
            return GetSystemFolders(savePath, config).Any();
        }

        /// <summary>
        /// Failures are collected either way; showErrors only decides whether they appear in a
        /// message box. Missing sources are skipped silently here, unlike in GetMissingSource.
        /// </summary>
        public static void Apply(string savePath, UpdateConfig config, bool showErrors)
        {
            var settings = Settings.Default;
            var ops = BuildOps(savePath, config, settings.AgpFix, settings.AlwaysActiveWindow, settings.DisableSoulshotEffect,
                settings.WindowFrameMode, settings.WeaponGlowMode);

            ApplyOps(ops, showErrors);
        }

        private static void ApplyOps(List<FileOp> ops, bool showErrors)
        {
            var errors = new List<string>();

            foreach (var op in ops)
            {
                // A missing source variant is skipped here; GetMissingSource reports it.
                if (op.SourcePath != null && !File.Exists(op.SourcePath))
                    continue;

                // Each operation has its own try, so a failed copy or delete is recorded and the
                // remaining files are still processed.
                try
                {
                    if (op.SourcePath == null)
                    {
                        // No source: remove the target file if it is there.
                        if (File.Exists(op.TargetPath))
                            File.Delete(op.TargetPath);
                    }
                    else
                    {
                        // CreateDirectory does nothing when the folder exists; the copy with
                        // overwrite true replaces an existing target file.
                        var targetDirectory = Path.GetDirectoryName(op.TargetPath);
                        if (!string.IsNullOrEmpty(targetDirectory))
                            Directory.CreateDirectory(targetDirectory);
                        File.Copy(op.SourcePath, op.TargetPath, true);
                    }
                }
                catch (Exception e)
                {
                    // Each entry is the target file name, a dash, then the exception message, one
                    // entry per line in the dialog.
                    errors.Add(Path.GetFileName(op.TargetPath) + " — " + e.Message);
                }
            }

            if (showErrors && errors.Any())
                MessageBox.Show(
                    new LocString(
                        "Не удалось применить дополнительные настройки:\n" + string.Join("\n", errors),
                        "Failed to apply additional options:\n" + string.Join("\n", errors),
                        "Не вдалося застосувати додаткові налаштування:\n" + string.Join("\n", errors),
                        "No se pudieron aplicar las opciones adicionales:\n" + string.Join("\n", errors),
                        "Não foi possível aplicar as opções adicionais:\n" + string.Join("\n", errors)).GetLocStr,
                    new LocString("Дополнительные опции", "Additional options", "Додаткові опції", "Opciones adicionales", "Opções adicionais").GetLocStr,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        // Builds the file operations for every system folder; the right-hand server uses the
        // "05" variants of the window frame.
        private static List<FileOp> BuildOps(string savePath, UpdateConfig config, bool agpFix,
            bool alwaysActiveWindow, bool disableSoulshotEffect, int windowFrameMode, int weaponGlowMode)
        {
            var ops = new List<FileOp>();

            foreach (var folder in GetSystemFolders(savePath, config))
            {
                var system = folder.Folder;

                // Worked case: savePath C:\Game, folder sys and agpFix true give source
                // C:\Game\configs\agp\enabled\D3DDrv.dll and target C:\Game\sys\D3DDrv.dll.
                AddCopyOp(ops, savePath, system, "agp", agpFix ? "enabled" : "disabled", "D3DDrv.dll");
                // When disabled, the l2ui.dll in the system folder is removed.
                if (alwaysActiveWindow)
                    AddCopyOp(ops, savePath, system, "always_window", "enabled", "l2ui.dll");
                else
                    ops.Add(new FileOp { SourcePath = null, TargetPath = Path.Combine(savePath, system, "l2ui.dll") });
                // The variant names the effect state, so disableSoulshotEffect true selects
                // disabled.
                AddCopyOp(ops, savePath, system, "soulshot", disableSoulshotEffect ? "disabled" : "enabled", "soulshot.int");

                // Only mode 1 disables the frame; any other value, 0 included, selects enabled. On
                // the right server mode 1 yields disabled05.
                var frame = windowFrameMode == 1 ? "disabled" : "enabled";
                if (folder.IsRightServer)
                    frame += "05";
                AddCopyOp(ops, savePath, system, "frame", frame, "l2.ini");

                // Mode 2 gives disabled, 1 colorful, and any other value enabled.
                var glow = weaponGlowMode == 2 ? "disabled" : weaponGlowMode == 1 ? "colorful" : "enabled";
                AddCopyOp(ops, savePath, system, "enchant", glow, "env.int");
            }

            return ops;
        }

        private static void AddCopyOp(List<FileOp> ops, string savePath, string systemFolder, string optionFolder,
            string variant, string fileName)
        {
            // On Windows Path.Combine joins with backslashes, so SourceRelative swaps them for
            // forward slashes, giving configs/enchant/colorful/env.int.
            var relative = Path.Combine(RootFolder, optionFolder, variant, fileName);

            ops.Add(new FileOp
            {
                SourceRelative = relative.Replace('\\', '/'),
                SourcePath = Path.Combine(savePath, relative),
                TargetPath = Path.Combine(savePath, systemFolder, fileName)
            });
        }

        private static List<SystemFolder> GetSystemFolders(string savePath, UpdateConfig config)
        {
            var folders = new List<SystemFolder>();

            if (config.EnableSelect)
            {
                folders.Add(new SystemFolder { Folder = config.GameStartPathLeft, IsRightServer = false });
                folders.Add(new SystemFolder { Folder = config.GameStartPathRight, IsRightServer = true });
            }
            else
            {
                folders.Add(new SystemFolder { Folder = config.GameStartPath, IsRightServer = false });
            }

            var existing = new List<SystemFolder>();
            foreach (var s in folders)
            {
                if (string.IsNullOrWhiteSpace(s.Folder)) continue;

                // The configured value is a start path; its directory part, after slashes become
                // backslashes, names the system folder, so sys/start.exe gives sys.
                var relative = Path.GetDirectoryName(s.Folder.Replace('/', '\\'));
                // A path with no directory part is dropped, as is a folder already taken (ignoring
                // case) or one missing under savePath. If left and right share a folder, only the
                // left entry survives, so that folder gets the frame variant without 05.
                if (string.IsNullOrEmpty(relative) ||
                    existing.Any(f => string.Equals(f.Folder, relative, StringComparison.OrdinalIgnoreCase)) ||
                    !Directory.Exists(Path.Combine(savePath, relative)))
                    continue;

                existing.Add(new SystemFolder { Folder = relative, IsRightServer = s.IsRightServer });
            }

            return existing;
        }

        /// <summary>
        /// One copy or delete step; its paths are filled in by AddCopyOp or BuildOps.
        /// </summary>
        private sealed class FileOp
        {
            // Path relative to the save folder ("configs/..."), reported when the source is missing.
            public string SourceRelative;
            // null means "remove target", used by the AlwaysActiveWindow "disabled" state.
            public string SourcePath;
            public string TargetPath;
        }

        private sealed class SystemFolder
        {
            /// <summary>
            /// Folder is the directory part relative to savePath; IsRightServer selects the 05
            /// frame variants.
            /// </summary>
            public string Folder;
            public bool IsRightServer;
        }
    }
}
