/*
 * Builds a .lnk shortcut on the current user's desktop, with all of the work done in the
 * constructor. It checks the name and the target, asks a COM shell object for a shortcut at the
 * desktop path, fills in its properties and saves it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using IWshRuntimeLibrary;

namespace DesktopShortCut
{
    public class Class_DesktopShortcutCreator
    {
        public Class_DesktopShortcutCreator(string shortcutName, string targetPath,
                                             string description = "", string iconPath = "")
        {
            if (string.IsNullOrWhiteSpace(shortcutName))
                throw new ArgumentException("Shortcut name cannot be empty.", nameof(shortcutName));

            // A blank path and a path to a missing file both throw FileNotFoundException, so
            // nothing is saved unless the target exists.
            if (string.IsNullOrWhiteSpace(targetPath) || !File.Exists(targetPath))
                throw new FileNotFoundException("Target file not found.", targetPath);

            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string shortcutPath = Path.Combine(desktop, shortcutName + ".lnk");

            // WScript.Shell オブジェクトを取得
            Type t = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
            dynamic shell = Activator.CreateInstance(t);
            IWshShortcut lnk = (IWshShortcut)shell.CreateShortcut(shortcutPath);

            lnk.TargetPath = targetPath;
            lnk.WorkingDirectory = Path.GetDirectoryName(targetPath);
            lnk.Description = description ?? "";
            // An icon path that is not an existing file is skipped silently, so IconLocation is
            // left unset.
            if (!string.IsNullOrWhiteSpace(iconPath) && File.Exists(iconPath))
            {
                // iconPath は "ファイル,インデックス" の形式（例： path, 0）でも可
                lnk.IconLocation = iconPath;
            }

            lnk.Save();
        }
    }
}
