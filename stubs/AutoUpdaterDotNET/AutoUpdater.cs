// STAND-IN for AutoUpdater.NET (the application auto-updater), which cannot be had here.
// Only the members 004 uses (Form1, frm_tools). It reads nothing from the network:
// Start(url) reports that no update could be found; DownloadUpdate() downloads nothing. Not the maker's code.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace AutoUpdaterDotNET
{
    public class UpdateInfoEventArgs : EventArgs
    {
        public bool IsUpdateAvailable { get; set; }
        public bool Mandatory { get; set; }
        /// <summary>Version offered by the update server (none read here).</summary>
        public Version CurrentVersion { get; set; }
        /// <summary>Version of the running program.</summary>
        public Version InstalledVersion { get; set; }
    }

    public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

    public static class AutoUpdater
    {
        public static bool ShowSkipButton = true;
        public static bool ShowRemindLaterButton = true;

        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        /// <summary>Checks for an update at <paramref name="appCast"/>: none can be found here.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Start(string appCast)
        {
            var program = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
            CheckForUpdateEvent?.Invoke(new UpdateInfoEventArgs
            {
                IsUpdateAvailable = false,
                InstalledVersion = program.GetName().Version
            });
        }

        /// <summary>Nothing to download: returns false.</summary>
        public static bool DownloadUpdate() => false;
    }
}
