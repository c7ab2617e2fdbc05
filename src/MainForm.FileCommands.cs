/*
 * Handles form events that work on files. It compares a menu file's version with the running
 * assembly and copies template folders into the project folder through a shell copy. It also opens
 * entries from the recent-files list and fills path boxes from file and folder dialogs.
 * OpenRecentFile sets currentFilePath and currentFolder, and CopyFiles and BrowseDestination later
 * read currentFolder. Most edits set isDirty, which OpenRecentFile checks before it replaces a
 * loaded document.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common;
using branolix.Common.Gui;
using App.Properties;

namespace App
{
    public partial class MainForm : RibbonForm, ISingleInstanceForm
    {
        #region Form Event Handlers

        /// <summary>
        /// Compares the menu file's version with this application's version cut to
        /// major.minor.build. menuFile must exist; a file without a file version, such as the
        /// preview page, is not compared, and a version that is not dotted numeric throws.
        /// </summary>
        private void CheckFileVersion(string menuFile)
        {
            System.Version menuVer;
            System.Version appVer;
            System.Version targetVer;
            string[] verParts;

            // get version of the given file
            string fileVersion = FileVersionInfo.GetVersionInfo(menuFile).FileVersion;
            if (fileVersion == null)
                return;
            menuVer = new System.Version(fileVersion);

            // get version of this application
            appVer = Assembly.GetExecutingAssembly().GetName().Version;

            // combine major, minor and build of this application
            verParts = new string[5];
            verParts[0] = appVer.Major.ToString();
            verParts[1] = ".";
            verParts[2] = appVer.Minor.ToString();
            verParts[3] = ".";
            verParts[4] = appVer.Build.ToString();
            targetVer = new System.Version(string.Concat(verParts));

            if (menuVer.CompareTo(targetVer) < 0)
            {
                // Only a result of 0 starts distribution. RaiseClick fires the button's Click
                // event, so the distribute handler runs as if the user had clicked it.
                if (CommandLinkBox(this, Common.GetString(1168), GetString(960), string.Format(GetString(2950), menuVer.ToString(), targetVer.ToString()), Resources.DistributeCommandText, true) == 0)
                {
                    distributeButton.RaiseClick();
                }
            }
        }

        /// <summary>
        /// Copies the files of the Templates\new folder in the program folder straight into the
        /// current project folder, where Preview looks for them.
        /// Extra folders are added only when FilterBox is not empty and overwriteCheckBox is
        /// checked.
        /// </summary>
        private void CopyFiles(object sender, EventArgs e)
        {
            ShellFileOperation objHandle;
            string[] arrSrc;
            string[] arrDest;
            string[] arrAdditionalSrc;
            string[] arrAdditionalDest;
            string[] splitAddFolders;

            // Nothing is copied unless the user answers Yes.
            if (MsgBox(this, Common.GetString(1168), GetString(1254), GetString(1253), eTaskDialogButtons.YesNo, eSysIcons.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                objHandle = new ShellFileOperation();

                // The source list starts with the Templates\new folder beside the executable, and
                // the destination list starts with currentFolder, which OpenRecentFile sets when a
                // file is opened.
                arrSrc = new string[] { Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Templates\\new") };
                arrDest = new string[] { currentFolder };
                if (FilterBox.Text != string.Empty)
                {
                    if (overwriteCheckBox.Checked)
                    {
                        // Each comma-separated name in FilterBox becomes one more source and
                        // destination pair. The names are not trimmed, so "a, b" yields a second
                        // name with a leading space, and an empty name between two commas still
                        // gets a pair.
                        splitAddFolders = FilterBox.Text.Split(new char[] { ',' });
                        // The arrays are one longer than the name count because slot 0 keeps the
                        // template folder pair, so "a,b" gives three entries in each.
                        arrAdditionalSrc = new string[splitAddFolders.Length + 1];
                        arrAdditionalDest = new string[splitAddFolders.Length + 1];
                        arrAdditionalSrc[0] = arrSrc[0];
                        arrAdditionalDest[0] = arrDest[0];
                        for (int i = 0; i < splitAddFolders.Length; i++)
                        {
                            // The pair for name i sits at index i+1, built from the program folder
                            // or currentFolder, string 1165, the name and string 2862. This keeps
                            // source and destination matched by index.
                            arrAdditionalSrc[i + 1] = string.Concat(Path.GetDirectoryName(Application.ExecutablePath), Common.GetString(1165), splitAddFolders[i], Common.GetString(2862));
                            arrAdditionalDest[i + 1] = string.Concat(currentFolder, Common.GetString(1165), splitAddFolders[i], Common.GetString(2862));
                        }
                        arrSrc = arrAdditionalSrc;
                        arrDest = arrAdditionalDest;
                    }
                }

                objHandle.Operation = ShellFileOperation.FileOperations.FO_COPY;
                objHandle.OwnerWindow = this.Handle;
                objHandle.SourceFiles = arrSrc;
                objHandle.DestFiles = arrDest;
                // The result of DoOperation decides which of the two messages below is shown.
                bool operationResult = objHandle.DoOperation();

                // Activate brings the form back to the front after the shell operation, before the
                // result message appears.
                this.Activate();

                if (operationResult)
                {
                    DialogResult ret = MsgBox(this, Common.GetString(1168), GetString(1255), Resources.CopyFilesSuccessText, eTaskDialogButtons.OK, eSysIcons.Information);
                }
                else
                {
                    DialogResult ret = MsgBox(this, Common.GetString(1168), GetString(1188), GetString(1257), eTaskDialogButtons.Retry | eTaskDialogButtons.Cancel, eSysIcons.Error);
                }

            }
        }

        private void ShowStartupNotice(object sender, EventArgs e)
        {
            // Common.Call gets string 2871 together with DefaultFileName and DefaultFolder. A
            // false result shows the error message.
            if (!Common.Call(GetString(2871), DefaultFileName, DefaultFolder, false))
            {
                DialogResult ret = MsgBox(this, Common.GetString(1168), GetString(1684), GetString(1682), eTaskDialogButtons.Retry | eTaskDialogButtons.Cancel, eSysIcons.Error);
            }
        }

        private void ShowVersionReport(object sender, EventArgs e)
        {
            System.Version curVer;
            string ver;
            string[] strBuilder;

            curVer = Assembly.GetExecutingAssembly().GetName().Version;

            strBuilder = new string[7];
            strBuilder[0] = Common.GetString(2861);
            strBuilder[1] = Environment.NewLine;
            strBuilder[2] = curVer.Major.ToString();
            strBuilder[3] = ".";
            strBuilder[4] = curVer.Minor.ToString();
            strBuilder[5] = ".";
            strBuilder[6] = curVer.Build.ToString();
            ver = string.Concat(strBuilder);

            DialogResult ret = MsgBox(this, Common.GetString(2874), Common.GetString(1168), ver, eTaskDialogButtons.OK, eSysIcons.Information);
        }

        private void ProbeSetupFile(object sender, EventArgs e)
        {
            // Path.Combine returns InstallPath alone when it is rooted; otherwise it joins
            // InstallPath under string 2895 before the existence check.
            bool dummy = File.Exists(Path.Combine(Common.GetString(2895), InstallPath));
        }

        private void ProbeRuntimeFile(object sender, EventArgs e)
        {
            // Same check as ProbeSetupFile, with string 2976 as the first part.
            bool dummy = File.Exists(Path.Combine(Common.GetString(2976), InstallPath));
        }

        private void ProbeLicenseFile(object sender, EventArgs e)
        {
            // Same check as ProbeSetupFile, with string 3049 as the first part.
            bool dummy = File.Exists(Path.Combine(Common.GetString(3049), InstallPath));
        }

        private void OpenRecentFile(object sender, EventArgs e)
        {
            string menuFile;

            // Unsaved changes are only guarded when a document is loaded and isDirty is set. If
            // ConfirmDiscardChanges returns false, the current document stays.
            if (documentLoaded)
            {
                if (isDirty)
                {
                    if (!ConfirmDiscardChanges())
                    {
                        return;
                    }
                }
            }
            // The clicked recent-file button carries the path in its Tag, and a button without a
            // Tag throws here.
            menuFile = ((ButtonItem)sender).Tag.ToString();


            if (File.Exists(menuFile))
            {
                // Controls are reset before the new path is recorded and handed to
                // ApplyStartupSettings. currentFolder is derived here because CopyFiles and
                // BrowseDestination read it.
                InitializeSettingsControls();
                documentLoaded = true;
                currentFilePath = menuFile;
                mruFiles.AddFile(currentFilePath);
                currentFolder = Path.GetDirectoryName(currentFilePath);
                ApplyStartupSettings(currentFilePath);
                ribbonControl.SelectedRibbonTabItem = homeTab;
            }
            else
            {
                // The missing path is removed from the recent list before the error is shown.
                mruFiles.RemoveFile(menuFile);
                DialogResult ret = MsgBox(this, Common.GetString(1168), Common.GetString(1682), string.Format(Resources.FileNotFoundFormat, menuFile), eTaskDialogButtons.Retry | eTaskDialogButtons.Cancel, eSysIcons.Error);
            }
        }

        private void BrowseDiscPath(object sender, EventArgs e)
        {
            // When BrowseForFile returns false, the box and isDirty stay unchanged. Otherwise the
            // text goes through ValidateFilePath and the document is marked changed.
            if (!BrowseForFile(discPathTextBox, Resources.DiscPathDialogTitle, Resources.DiscPathDialogFilter))
                return;
            discPathTextBox.Text = ValidateFilePath(discPathTextBox.Text);
            isDirty = true;
        }

        private void BrowseDiscName(object sender, EventArgs e)
        {
            if (!BrowseForFile(discNameTextBox, Resources.FileDialogTitle, Resources.FileDialogFilter))
                return;
            discNameTextBox.Text = ValidateFilePath(discNameTextBox.Text);
            isDirty = true;
            // The warning appears only when the validated name is not empty, and its options
            // button is hidden.
            if (discNameTextBox.Text != string.Empty)
            {
                warningBox.Text = Resources.DiscNameWarning;
                warningBox.OptionsButtonVisible = false;
                warningBox.Show();
            }
        }

        private void BrowseFolderPath(object sender, EventArgs e)
        {
            if (!BrowseForFile(folderTextBox, Resources.FileDialogTitle, Resources.FileDialogFilter))
                return;
            folderTextBox.Text = ValidateFilePath(folderTextBox.Text);
            isDirty = true;
        }

        private void BrowseCommentFile(object sender, EventArgs e)
        {
            if (!BrowseForFile(commentBox, Resources.CommentDialogTitle, Resources.CommentDialogFilter))
                return;
            commentBox.Text = ValidateFilePath(commentBox.Text);
            isDirty = true;
        }

        private void ClearDestinationBox(object sender, EventArgs e)
        {
            TargetFolderBox.Text = string.Empty;
            isDirty = true;
        }

        private void BrowseDestination(object sender, EventArgs e)
        {
            // The dialog starts in currentFolder only when that folder exists; otherwise it keeps
            // its previous SelectedPath.
            if (Directory.Exists(currentFolder))
            {
                folderBrowserDialog.SelectedPath = currentFolder;
            }
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                TargetFolderBox.Text = ValidateFilePath(folderBrowserDialog.SelectedPath);
            }
            // isDirty is set even when the dialog is cancelled.
            isDirty = true;
        }

        #endregion

	}
}
