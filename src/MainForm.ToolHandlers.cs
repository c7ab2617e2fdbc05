/*
 * Event handlers for the main ribbon form that launch an external program from a MakeCD subfolder,
 * show and hide the warning box, merge picks from selection dialogs into comma lists, copy the
 * listed files into a target folder, switch the visual style and open the current file. The
 * handlers share form state: the editing handlers set isDirty and HandleSaveAndOpenLog reads it,
 * while currentFolder is the base path for both the launcher and the copy. Each handler wraps its
 * body in a try block whose catch passes the exception, sender, event args and locals to
 * ExceptionReporter.Report, then rethrows with the stack trace kept.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using branolix.Common.Gui;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace App
{
    public partial class MainForm : RibbonForm, ISingleInstanceForm
    {
        /// <summary>
        /// Builds a path under the executable's directory, starts it with the project folder and
        /// the log box text as arguments, and shows an error dialog if the file is missing or no
        /// process is started.
        /// </summary>
        private void HandleLaunchToolClick(object sender, System.EventArgs e)
        {
            // Locals are declared before the try block so the catch block can hand their values to
            // the reporter, including ones still at default if the failure came early.
            var objDialog = default(string);
            var objNewProcess = default(Process);
            var Arguments = default(string[]);
            var Result = default(int);
            try
            {
                objDialog = string.Concat(Path.GetDirectoryName(Application.ExecutablePath), "\\MakeCD\\Discstarter Writer_DE.dll");
                if (File.Exists(objDialog))
                {
                    objNewProcess = new Process();
                    objNewProcess.StartInfo.FileName = objDialog;
                    ProcessStartInfo startInfo = objNewProcess.StartInfo;
                    Arguments = new string[5];
                    Arguments[0] = "\"";
                    Arguments[1] = currentFolder;
                    Arguments[2] = "\" \"";
                    Arguments[3] = LogBox.Text;
                    Arguments[4] = "\"";
                    // Five pieces are joined with no separator: quote, project folder, quote space
                    // quote, log box text, quote. That gives two quoted arguments, folder and log:
                    // folder C:\My Disc and log text out give "C:\My Disc" "out".
                    startInfo.Arguments = string.Concat(Arguments);
                    // When Start reports a new process, the Process object is disposed at once;
                    // this frees its handle but does not stop the launched program.
                    if (!objNewProcess.Start())
                    {
                        Result = objNewProcess.ExitCode;
                        DialogResult NoResult = this.ShowTaskDialog("Compilieren", "An error had occured.", "" + Result.ToString(), eTaskDialogButtons.OK, eSysIcons.Error);
                        return;
                    }
                    objNewProcess.Dispose();
                }
                else
                {
                    DialogResult MyResul = this.ShowTaskDialog("Compilieren", "An error had occured.", "", eTaskDialogButtons.OK, eSysIcons.Error);
                }
            }
            catch (Exception ex)
            {
                // Passes the locals as well as the exception, so a report shows how far the launch
                // got; Result is boxed to fit the object parameter list.
                ExceptionReporter.Report(ex, this, sender, e, objDialog, objNewProcess, Arguments, (object)Result);
                throw;
            }
        }
        /// <summary>
        /// Hides the warning box when it is clicked.
        /// </summary>
        private void HandleWarningClick(object sender, System.EventArgs e)
        {
            try
            {
                warningBox.Hide();
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// If the warning box is already visible, resets RetryCount to 0 and enables DelayTimer
        /// without changing visibility; otherwise it only makes the box visible.
        /// </summary>
        private void HandleWarningShown(object sender, System.EventArgs e)
        {
            try
            {
                if (warningBox.Visible)
                {
                    RetryCount = 0;
                    DelayTimer.Enabled = true;
                    return;
                }
                warningBox.Visible = true;
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Calls CheckFileAccess for the default file and folder and shows an "Unable to open file"
        /// dialog when it returns false.
        /// </summary>
        private void HandleExistenceCheck(object sender, System.EventArgs e)
        {
            try
            {
                if (!CheckFileAccess("New", DefaultFileName, DefaultFolder, false))
                {
                    DialogResult NoResult = this.ShowTaskDialog("An error", "Unable to open file", "Make sure that the file is no longer in use.", eTaskDialogButtons.OK, eSysIcons.Error);
                }
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Shows ItemSelectionForm modally, then appends each selected item that is not already an
        /// entry of SourceBox's comma list. Example: box "a,b" and selection [b, c] build "c,",
        /// which is trimmed to "c", prefixed to ",c" and gives "a,b,c".
        /// </summary>
        private void EditSourceList(object sender, System.EventArgs e)
        {
            var selectDialog = default(ItemSelectionForm);
            var myValues = default(string);
            string[] ArrayIt = default(string[]);
            bool bFound = default(bool);
            string myString = default(string), myList = default(string);
            char[] Komma = default(char[]);
            List<string>.Enumerator iEnum = default(List<string>.Enumerator);
            string[] myExeption = default(string[]);
            int iEnum_Position = default(int);
            char[] trimChars = default(char[]);
            try
            {
                selectDialog = new ItemSelectionForm();
                DialogResult MyDialogResult = selectDialog.ShowDialog(this);
                myValues = string.Empty;
                Komma = new char[1];
                Komma[0] = ',';
                // Entries are split on commas with no trimming, so " b" in the box does not match
                // a selected "b". An empty box splits to a single empty entry.
                ArrayIt = SourceBox.Text.Split(Komma);
                iEnum = selectDialog.SelectedItems.GetEnumerator();
                try
                {
                    // Each selected item is checked only against the box entries, not against
                    // items added earlier in this loop, so a duplicate within the selection is
                    // appended twice.
                    while (iEnum.MoveNext())
                    {
                        myString = iEnum.Current;
                        bFound = false;
                        myExeption = ArrayIt;
                        for (iEnum_Position = 0; iEnum_Position < myExeption.Length; iEnum_Position++)
                        {
                            myList = myExeption[iEnum_Position];
                            // The comparison is ordinal and case-sensitive. The inner loop keeps
                            // scanning after a match; bFound only records that some entry matched.
                            if (myList == myString)
                            {
                                bFound = true;
                            }
                        }
                        if (!bFound)
                        {
                            myValues = myValues + myString + ",";
                        }
                    }
                }
                finally
                {
                    // The list enumerator is a struct and is disposed in finally, so it is
                    // released even if the loop throws.
                    iEnum.Dispose();
                }
                selectDialog.Dispose();
                trimChars = new char[1];
                trimChars[0] = ',';
                // Drops the trailing comma that each appended item leaves behind.
                myValues = myValues.TrimEnd(trimChars);
                if (myValues != string.Empty)
                {
                    // A leading comma is added only when there is both something new and existing
                    // text, so an empty box gets "x,y" rather than ",x,y".
                    if (SourceBox.Text != string.Empty)
                    {
                        myValues = "," + myValues;
                    }
                }
                SourceBox.Text = SourceBox.Text + myValues;
                // isDirty is set even when nothing new was added and the text is unchanged.
                isDirty = true;
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e, selectDialog, myValues, ArrayIt, bFound, myString, myList, Komma, iEnum, myExeption, iEnum_Position, trimChars);
                throw;
            }
        }
        /// <summary>
        /// Same merge as EditSourceList, but the choices come from FilterListDialog.SelectedFilters
        /// and go into FilterBox.
        /// </summary>
        private void EditFilterList(object sender, System.EventArgs e)
        {
            var selectDialog = default(FilterListDialog);
            string[] ArrayIt = default(string[]);
            var myValues = default(string);
            bool bFound = default(bool);
            string myString = default(string), myList = default(string);
            char[] Komma = default(char[]);
            List<string>.Enumerator iEnum = default(List<string>.Enumerator);
            string[] myExeption = default(string[]);
            int iEnum_Position = default(int);
            char[] trimChars = default(char[]);
            try
            {
                selectDialog = new FilterListDialog();
                DialogResult MyDialogResult = selectDialog.ShowDialog(this);
                Komma = new char[1];
                Komma[0] = ',';
                // Split on commas without trimming, so matches must be exact.
                ArrayIt = FilterBox.Text.Split(Komma);
                myValues = string.Empty;
                iEnum = selectDialog.SelectedFilters.GetEnumerator();
                try
                {
                    while (iEnum.MoveNext())
                    {
                        myString = iEnum.Current;
                        bFound = false;
                        myExeption = ArrayIt;
                        for (iEnum_Position = 0; iEnum_Position < myExeption.Length; iEnum_Position++)
                        {
                            myList = myExeption[iEnum_Position];
                            if (myList == myString)
                            {
                                bFound = true;
                            }
                        }
                        if (!bFound)
                        {
                            myValues = myValues + myString + ",";
                        }
                    }
                }
                finally
                {
                    iEnum.Dispose();
                }
                selectDialog.Dispose();
                trimChars = new char[1];
                trimChars[0] = ',';
                myValues = myValues.TrimEnd(trimChars);
                if (myValues != string.Empty)
                {
                    if (FilterBox.Text != string.Empty)
                    {
                        myValues = "," + myValues;
                    }
                }
                // With nothing new, myValues is empty and FilterBox keeps its text, though isDirty
                // is still set below.
                FilterBox.Text = FilterBox.Text + myValues;
                isDirty = true;
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e, selectDialog, ArrayIt, myValues, bFound, myString, myList, Komma, iEnum, myExeption, iEnum_Position, trimChars);
                throw;
            }
        }
        /// <summary>
        /// Copies each name in FileListView from the executable's directory into the folder named
        /// by TargetFolderBox under currentFolder, using one shell copy operation.
        /// </summary>
        private void CopySelectedFiles(object sender, System.EventArgs e)
        {
            var dest = default(string);
            var dia = default(ShellFileOperation);
            string[] Files = default(string[]), dDest = default(string[]);
            var i = default(int);
            var lOK = default(bool);
            try
            {
                dest = string.Concat(currentFolder, "\\", TargetFolderBox.Text);
                // The target folder must already exist; if not, an information dialog is shown and
                // nothing is copied.
                if (!Directory.Exists(dest))
                {
                    DialogResult MyDialogResult = this.ShowTaskDialog("An error", "The data doesn't exist.", "", eTaskDialogButtons.OK, eSysIcons.Information);
                    return;
                }
                dia = new ShellFileOperation();
                Files = new string[FileListView.Items.Count];
                dDest = new string[FileListView.Items.Count];
                // Builds index-aligned arrays, so the i-th source goes to the i-th destination.
                // Example: currentFolder C:\Proj, target "disc" and item " readme.txt " give
                // source <exe dir>\readme.txt and destination C:\Proj\disc\readme.txt. An empty
                // list gives two zero-length arrays.
                for (i = 0; i < FileListView.Items.Count; i++)
                {
                    Files[i] = string.Concat(Path.GetDirectoryName(Application.ExecutablePath), "\\", FileListView.Items[i].Text.Trim(), "");
                    dDest[i] = string.Concat(dest, "\\", FileListView.Items[i].Text.Trim(), "");
                }
                dia.Operation = ShellFileOperation.FileOperations.FO_COPY;
                // The form's handle is passed as owner window for any dialogs the shell operation
                // shows.
                dia.OwnerWindow = this.Handle;
                dia.SourceFiles = Files;
                dia.DestFiles = dDest;
                lOK = dia.DoOperation();
                // Repaints the form after the shell operation returns.
                this.Refresh();
                // Either way a dialog follows: when DoOperation returns true, a warning-icon
                // dialog with an Ignore button; when false, an error-icon dialog.
                if (lOK)
                {
                    DialogResult MyDialogResult = this.ShowTaskDialog("An error", "The file/folder was not found.", "", eTaskDialogButtons.Ignore, eSysIcons.Warning);
                    return;
                }
                DialogResult NoResult = this.ShowTaskDialog("An error", "An error had occured.", "The file/folder was deleted.", eTaskDialogButtons.OK, eSysIcons.Error);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e, dest, dia, Files, dDest, (object)i, (object)lOK);
                throw;
            }
        }
        /// <summary>
        /// Empties SearchBox and marks the form dirty.
        /// </summary>
        private void ClearSearch(object sender, System.EventArgs e)
        {
            try
            {
                SearchBox.Text = string.Empty;
                isDirty = true;
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        private void HandleTextBoxChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Senders that are not text boxes are ignored. Modified is true after user edits
                // and is cleared when Text is assigned from code, so only edits made by the user
                // set isDirty here.
                if (sender is TextBoxBase)
                {
                    if (((TextBoxBase)sender).Modified)
                    {
                        isDirty = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Marks the form dirty whatever the sender or event is.
        /// </summary>
        private void MarkDirty(object sender, System.EventArgs e)
        {
            try
            {
                isDirty = true;
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        private void UpdateSubmitState(object sender, System.EventArgs e)
        {
            try
            {
                // The sender is cast straight to TextBoxX, so any other sender type throws
                // InvalidCastException, which is reported and rethrown. The button is only shown
                // here, never hidden.
                if (((TextBoxX)sender).Modified)
                {
                    SubmitButton.Show();
                }
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// This handler and the three after it each pass a single fixed eStyle value to ApplyStyle:
        /// Windows 7 blue here, then Office 2010 blue, silver and black.
        /// </summary>
        private void OnApplyWindows7Style(object sender, System.EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Windows7Blue);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        private void OnApplyOffice2010BlueStyle(object sender, System.EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Office2010Blue);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        private void OnApplyOffice2010SilverStyle(object sender, System.EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Office2010Silver);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        private void OnApplyOffice2010BlackStyle(object sender, System.EventArgs e)
        {
            try
            {
                ApplyStyle(eStyle.Office2010Black);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Opens currentFilePath through ShellHelper and arranges for HandleStartup to run when the
        /// opened process exits.
        /// </summary>
        private void HandleSaveAndOpenLog(object sender, System.EventArgs e)
        {
            var logProcess = default(Process);
            try
            {
                // The dialog appears only when there are unsaved changes or the file does not
                // exist on disk. A nonzero result ends the handler, and UpdateRecentFiles runs
                // before the open only when the dialog returns 0.
                if (isDirty || !File.Exists(currentFilePath))
                {
                    if (this.ShowTaskDialog("An error", "", "", "", true) != 0)
                    {
                        return;
                    }
                    UpdateRecentFiles(sender, e);
                }
                logProcess = ShellHelper.Open(currentFilePath);
                // Exited is raised only when EnableRaisingEvents is true, so this must be set for
                // HandleStartup to be called.
                logProcess.EnableRaisingEvents = true;
                logProcess.Exited += new EventHandler(HandleStartup);
            }
            catch (Exception ex)
            {
                ExceptionReporter.Report(ex, this, sender, e, logProcess);
                throw;
            }
        }
    }
}
