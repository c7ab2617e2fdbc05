/*
 * Event handlers of the main window: the startup reload prompt, the special links that the
 * embedded browser intercepts, the upkeep of tabs and the balloon tip, style switching, copying a
 * fixed file out of the current folder, shell launches, the about dialog and the shared error
 * report. Most handlers read or change window state shared across the partial class, chiefly
 * currentFilePath, currentFolder, documentLoaded and isDirty. ShowError is static and runs without
 * needing this window. It writes an exception report into the temp folder and attaches that file
 * to the feedback dialog only when the file exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using branolix.Common.Gui;
using branolix.Common.OnlineFeedback;

namespace App {
    partial class MainForm : ISingleInstanceForm {
        private void HandleStartup(object sender, EventArgs e) {
            // Reruns itself on the UI thread when raised from another thread, because the dialog
            // needs this window as owner.
            if (InvokeRequired) {
                Invoke(new EventHandler(HandleStartup));
                return;
            }
            // Command 0 of StartupCommands is the reload choice; choosing the other command or
            // cancelling leaves the loaded state alone.
            if (TaskDialog.ShowCommandBox(this, Properties.Resources.DialogTitle, Properties.Resources.StartupInstruction, Properties.Resources.StartupContent, Properties.Resources.StartupCommands, true) == 0) {
                ApplyStartupSettings(currentFilePath);
            }
        }

        private void OnBrowserNavigating(object sender, WebBrowserNavigatingEventArgs e) {
            // Three fixed addresses act as commands: each is cancelled so the browser never leaves
            // the page, and the matching action runs instead.
            if (e.Url.ToString() == StringDecryptor.Decrypt(5110)) {
                ShowStartupNotice(sender, null);
                e.Cancel = true;
                return;
            }
            if (e.Url.ToString() == StringDecryptor.Decrypt(5149)) {
                ShowStartupNotice2(sender, null);
                e.Cancel = true;
                return;
            }
            if (e.Url.ToString() == StringDecryptor.Decrypt(5184)) {
                // Cancelled before the check so that the navigation is dropped even when the
                // request is ignored.
                e.Cancel = true;
                // With unsaved changes in a loaded project the link does nothing, so those changes
                // are never replaced without asking.
                if (documentLoaded && isDirty) {
                    return;
                }
                if (File.Exists(DesktopLinkPath)) {
                    // The controls are reset before the state is set and the file is applied, so
                    // the new project is not mixed with the old values.
                    InitializeSettingsControls();
                    documentLoaded = true;
                    currentFilePath = DesktopLinkPath;
                    mruFiles.AddFile(DesktopLinkPath);
                    currentFolder = Path.GetDirectoryName(DesktopLinkPath);
                    ApplyStartupSettings(DesktopLinkPath);
                    ribbonControl.SelectedRibbonTabItem = homeTab;
                    return;
                }
                TaskDialog.MessageBox(this, Properties.Resources.DialogTitle, Properties.Resources.DesktopLinkMissingInstruction, Properties.Resources.DesktopLinkMissingContent, eTaskDialogButtons.Cancel, eSysIcons.Error);
            }
        }

        private void RefreshTabPanel(object sender, EventArgs e) {
            tabPanel.Refresh();
        }

        private void OnTabSelectionChanged(object sender, EventArgs e) {
            tabPanel.Invalidate();
            // Leaving the dashboard closes the balloon tip and disables it, so it cannot pop up
            // over another tab.
            if (tabPanel.SelectedTab != dashboardPanelTab) {
                balloonTip.CloseBalloon();
                balloonTip.Enabled = false;
            }
        }

        private void UpdateAddressBox(object sender, EventArgs e) {
            // Only when BrowseForFile returns true is the box normalised and the project marked as
            // changed.
            if (!BrowseForFile(addressBox, Properties.Resources.BrowseAddressTitle, Properties.Resources.BrowseAddressFilter))
                return;
            addressBox.Text = ValidateFilePath(addressBox.Text);
            isDirty = true;
        }

        private void OnApplyBlueStyle(object sender, EventArgs e) {
            ApplyStyle(DevComponents.DotNetBar.eStyle.VisualStudio2010Blue);
        }

        private void OnCopyToFolder(object sender, EventArgs e) {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = Properties.Resources.CopyToFolderDescription;
            dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (dialog.ShowDialog(this) == DialogResult.OK) {
                ShellFileOperation operation = new ShellFileOperation();
                string[] sourceFiles = new string[1];
                string[] destFiles = new string[1];
                // A single fixed file name in the current folder is the one source; the chosen
                // folder is the target.
                sourceFiles[0] = Path.Combine(currentFolder, StringDecryptor.Decrypt(5229));
                destFiles[0] = dialog.SelectedPath;
                operation.Operation = ShellFileOperation.FileOperations.FO_COPY;
                operation.OwnerWindow = Handle;
                operation.SourceFiles = sourceFiles;
                operation.DestFiles = destFiles;
                bool succeeded = operation.DoOperation();
                // Brings the window back to the front after the shell's copy dialog.
                Activate();
                if (succeeded) {
                    TaskDialog.MessageBox(this, Properties.Resources.DialogTitle, Properties.Resources.CopySucceeded, string.Empty, eTaskDialogButtons.OK, eSysIcons.Information);
                }
            }
            // Reached after either choice in the folder dialog, so the dialog is released whether
            // or not anything was copied.
            dialog.Dispose();
        }

        private void OnOpenInExternalBrowser(object sender, EventArgs e) {
            ShellHelper.Open(currentFolder);
        }

        private void OnCheckPrerequisites(object sender, EventArgs e) {
            ShellHelper.Open(Properties.Resources.PrerequisitesLink);
        }

        private void OnShowAbout(object sender, EventArgs e) {
            FeedbackDialog.ShowAbout(this, StringDecryptor.Decrypt(2506), ProductInfo.GetVersion(Assembly.GetExecutingAssembly()), 0, ProductInfo.GetEdition(false), AppTitle2);
        }

        public static void ShowError(Exception exception) {
            // An empty message means the text holds only the exception part, with no leading
            // separator.
            ShowError(string.Empty, exception);
        }

        public static void ShowError(string message) {
            ShowError(message, (Exception)null);
        }

        public static void ShowError(string message, Exception exception) {
            string text = string.Empty;
            // With an exception the text is the message plus a separator (if a message was given),
            // then a heading and the exception text, for example "Save failed" + separator +
            // heading + ex.ToString(); without one it is just the message.
            if (exception != null) {
                if (message != string.Empty) {
                    text = string.Concat(text, message, StringDecryptor.Decrypt(5236));
                }
                text = string.Concat(text, StringDecryptor.Decrypt(5245), exception.ToString());
            } else {
                text = message;
            }
            string reportPath = Path.Combine(Path.GetTempPath(), StringDecryptor.Decrypt(5268));
            // Rewrites the report file, or deletes it when exception is null, so the File.Exists
            // check below attaches only a report for this call.
            ExceptionReporter.WriteReport(exception, reportPath);
            List<string> attachments = new List<string>();
            if (File.Exists(reportPath)) {
                attachments.Add(reportPath);
            }
            Form owner = null;
            // A form that is closing can still be ActiveForm after disposal, so only an undisposed
            // one is used as owner; otherwise the dialog opens without an owner.
            if (Form.ActiveForm != null) {
                if (!Form.ActiveForm.IsDisposed) {
                    owner = Form.ActiveForm;
                }
            }
            if (owner != null) {
                FeedbackDialog.ShowErrorReport(Form.ActiveForm, StringDecryptor.Decrypt(2506), ProductInfo.GetVersion(Assembly.GetExecutingAssembly()), 0, ProductInfo.GetEdition(false), AppTitle2, text, attachments.ToArray());
                return;
            }
            FeedbackDialog.ShowErrorReport(StringDecryptor.Decrypt(2506), ProductInfo.GetVersion(Assembly.GetExecutingAssembly()), 0, ProductInfo.GetEdition(false), AppTitle2, text, attachments.ToArray());
        }

        /// <summary>
        /// Holds the SingleInstance object given to this window; this class only stores it and
        /// hands it back.
        /// </summary>
        SingleInstance ISingleInstanceForm.Instance {
            get {
                return singleInstance;
            }
            set {
                singleInstance = value;
            }
        }

        /// <summary>
        /// Disables the balloon tip while closing, so it is not shown once the form is gone.
        /// </summary>
        private void OnFormClosing(object sender, CancelEventArgs e) {
            balloonTip.Enabled = false;
        }

        private void OnApplyMetroStyle(object sender, EventArgs e) {
            ApplyStyle(DevComponents.DotNetBar.eStyle.Metro);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
