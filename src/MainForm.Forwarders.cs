/*
 * Thin wrappers that hand each call to a library or helper unchanged, so that the main window can
 * call shorter names. StartupDispatcher passes a later launch's arguments to a window that must
 * implement ISingleInstanceForm.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using branolix.Common;
using branolix.Common.Gui;

namespace App
{
    public partial class MainForm
    {
        /// <summary>
        /// The code of the user interface's language, two letters ("de", "en") or the full name.
        /// </summary>
        private static string GetUiLanguageCode(bool twoLetterCode)
        {
            // For a German-German UI culture this gives "de" with true and "de-DE" with false.
            return twoLetterCode ? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName : CultureInfo.CurrentUICulture.Name;
        }

        private static string GetString(int id)
        {
            return StringDecryptor.GetString(id);
        }

        /// <summary>
        /// The static variants take their owner as an argument; the ShowTaskDialog variants always
        /// use this window.
        /// </summary>
        private static DialogResult MsgBox(IWin32Window owner, string title, string instruction, string content, eTaskDialogButtons buttons, eSysIcons icon)
        {
            return TaskDialog.MessageBox(owner, title, instruction, content, buttons, icon);
        }

        /// <summary>
        /// Returns the zero-based index of the chosen command in the '|'-separated commands list.
        /// </summary>
        private static int CommandLinkBox(IWin32Window owner, string title, string instruction, string content, string commands, bool showCancel)
        {
            return TaskDialog.ShowCommandBox(owner, title, instruction, content, commands, showCancel);
        }

        private DialogResult ShowTaskDialog(string title, string instruction, string content, eTaskDialogButtons buttons, eSysIcons icon)
        {
            return TaskDialog.MessageBox(this, title, instruction, content, buttons, icon);
        }

        private int ShowTaskDialog(string title, string instruction, string content, string commands, bool showCancel)
        {
            return TaskDialog.ShowCommandBox(this, title, instruction, content, commands, showCancel);
        }

        /// <summary>
        /// Returns whatever DocumentLoader.Load reports for the topic, help file and online base.
        /// </summary>
        private static bool CheckFileAccess(string topic, string helpFile, string onlineHelpBase, bool flag)
        {
            return DocumentLoader.Load(topic, helpFile, onlineHelpBase, flag);
        }
    }

    /// <summary>
    /// Hands the arguments of a second launch to the window that is already running.
    /// </summary>
    internal static class StartupDispatcher
    {
        /// <summary>
        /// The cast throws InvalidCastException if form does not implement ISingleInstanceForm.
        /// </summary>
        internal static void Run(Form form, string[] args)
        {
            ((ISingleInstanceForm)form).SecondInstanceStarted(args);
        }
    }
}
