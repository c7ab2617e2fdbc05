// Stand-in for the maker's common library (branolix.Common), written from the program's callers.
using System;
using System.IO;
using System.Windows.Forms;
using branolix.Common.Gui;

namespace branolix.Common
{
    /// <summary>The one help opener.</summary>
    public static class DocumentLoader
    {
        /// <summary>
        /// Opens the program's help file through the system's handler when it exists, otherwise the
        /// online help link (onlineHelpBase + topic). Returns whether a handler could be started.
        /// <paramref name="flag"/> and <paramref name="browser"/> are accepted for the callers and not used.
        /// </summary>
        public static bool Load(string topic, string helpFile, string onlineHelpBase, bool flag, WebBrowser browser = null)
        {
            try
            {
                if (!string.IsNullOrEmpty(helpFile) && File.Exists(helpFile))
                {
                    ShellHelper.Open(helpFile);
                    return true;
                }
                if (!string.IsNullOrEmpty(onlineHelpBase))
                {
                    ShellHelper.Open(onlineHelpBase + topic);
                    return true;
                }
            }
            catch (Exception)
            {
                // The system's handler could not be started.
            }
            return false;
        }
    }
}

namespace branolix.Common.Gui
{
    /// <summary>Second name of the help opener.</summary>
    public static class ProjectLoader
    {
        public static bool TryOpenProject(string topic, string helpFile, string onlineHelpBase, bool flag, WebBrowser browser)
        {
            return DocumentLoader.Load(topic, helpFile, onlineHelpBase, flag, browser);
        }
    }
}
