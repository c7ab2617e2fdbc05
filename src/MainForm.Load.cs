/*
 * Sets up the main ribbon window on load and opens a file given on the command line. OnFormLoad
 * checks that this is the first instance, localizes the UI, sizes the window, and restores saved
 * settings into the controls. It then hands recentFiles to OpenFromArguments, which may load that
 * file and, when isDirty2 is set, run SignProj on it and close the form. ReadQueryParameter
 * title-cases a string while keeping the Decrypt(2515) marker at its position. Each method reports
 * an exception through ExceptionReporter and rethrows it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using App.Properties;
using DevComponents.DotNetBar;
using branolix.Common.Gui;
using branolix.Common.OnlineFeedback;

namespace App
{
    public partial class MainForm : RibbonForm, ISingleInstanceForm
    {
        #region SingleInstance
        /// <summary>
        /// Only args[0] is used, and only if it names an existing file; any other argument leaves
        /// the current document as it is.
        /// </summary>
        private void OpenFromArguments(string[] args)
        {
            try
            {
                if (args.Length >= 1)
                {
                    if (File.Exists(args[0]))
                    {
                        // A loaded document with unsaved edits is replaced only if the user
                        // confirms discarding them.
                        if (documentLoaded && isDirty)
                        {
                            if (ConfirmDiscardChanges() == false)
                            {
                                return;
                            }
                        }
                        // The settings controls are reset before the new path is recorded and
                        // ApplyStartupSettings fills them in from that file.
                        InitializeSettingsControls();
                        documentLoaded = true;
                        currentFilePath = args[0];
                        mruFiles.AddFile(currentFilePath);
                        currentFolder = Path.GetDirectoryName(currentFilePath);
                        ApplyStartupSettings(currentFilePath);
                        ribbonControl.SelectedRibbonTabItem = homeTab;
                        // When isDirty2 is set, the file is not kept open for editing: it is
                        // validated, passed to SignProj, and the form closes whatever the result.
                        if (isDirty2)
                        {
                            // Signing needs a media type, description and size, the opened file,
                            // and a second file named by discNameTextBox inside currentFolder,
                            // joined with the Decrypt(1165) string.
                            if (
                                (mediaTypeComboBox.Text == string.Empty) || (descriptionTextBox.Text == string.Empty) ||
                                (sizeTextBox.Text == string.Empty) || (File.Exists(currentFilePath) == false) ||
                                (File.Exists(string.Concat(currentFolder, StringDecryptor.Decrypt(1165),
                                                           discNameTextBox.Text)) == false))
                            {
                                // A missing field or file shows an error and skips SignProj, but
                                // the form still closes afterwards.
                                MessageBox.Show(Resources.SignDataMissing,
                                                StringDecryptor.Decrypt(1168),
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else if (SignProj(mediaTypeComboBox.Text, descriptionTextBox.Text, sizeTextBox.Text,
                                              currentFilePath,
                                              string.Concat(currentFolder, StringDecryptor.Decrypt(1165),
                                                            discNameTextBox.Text)) != 0)
                            {
                                MessageBox.Show(string.Format(Resources.SignFailed, mediaTypeComboBox.Text),
                                                StringDecryptor.Decrypt(1168), MessageBoxButtons.OK,
                                                MessageBoxIcon.Hand);
                            }
                            else
                            {
                                MessageBox.Show(string.Format(Resources.SignSucceeded, mediaTypeComboBox.Text),
                                                StringDecryptor.Decrypt(1168), MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);
                            }
                            // The form is closed after every signing outcome, including the
                            // missing-data case.
                            Close();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionReporter.HandleUnknownException(exc, this, args);
                throw;
            }
        }
        #endregion

        #region eventhandler

        /// <summary>
        /// windowSize and buttonSize are declared outside the try so the load-exception report can
        /// include them; they are still 0×0 if the failure happens before they are set.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            Size windowSize = default(Size);
            Size buttonSize = default(Size);
            try
            {
                // A second instance closes at once, before any localization or settings work is
                // done.
                if (!singleInstance.IsFirstInstance)
                {
                    Close();
                    return;
                }
                FormLocalizer.Localize(this);
                FormLocalizer.LocalizeRibbon(ribbonControl);
                // The ribbon's built-in texts are overridden only when InstallPath equals the
                // Decrypt(905) string; in every other case the values set by FormLocalizer stay in
                // place.
                if (InstallPath == StringDecryptor.Decrypt(905))
                {
                    ribbonControl.SystemText.MaximizeRibbonText = StringDecryptor.Decrypt(1209);
                    ribbonControl.SystemText.MinimizeRibbonText = StringDecryptor.Decrypt(1274);
                    ribbonControl.SystemText.QatAddItemText = StringDecryptor.Decrypt(1339);
                    ribbonControl.SystemText.QatCustomizeMenuLabel = StringDecryptor.Decrypt(1442);
                    ribbonControl.SystemText.QatCustomizeText = StringDecryptor.Decrypt(1545);
                    ribbonControl.SystemText.QatDialogAddButton = StringDecryptor.Decrypt(1642);
                    ribbonControl.SystemText.QatDialogCancelButton = StringDecryptor.Decrypt(1671);
                    ribbonControl.SystemText.QatDialogCaption = StringDecryptor.Decrypt(1686);
                    ribbonControl.SystemText.QatDialogCategoriesLabel = StringDecryptor.Decrypt(1775);
                    ribbonControl.SystemText.QatDialogOkButton = StringDecryptor.Decrypt(1814);
                    ribbonControl.SystemText.QatDialogPlacementCheckbox = StringDecryptor.Decrypt(1819);
                    ribbonControl.SystemText.QatDialogRemoveButton = StringDecryptor.Decrypt(1926);
                    ribbonControl.SystemText.QatPlaceAboveRibbonText = StringDecryptor.Decrypt(1947);
                    ribbonControl.SystemText.QatPlaceBelowRibbonText = StringDecryptor.Decrypt(2099);
                    ribbonControl.SystemText.QatRemoveItemText = StringDecryptor.Decrypt(2253);
                }

                // The height is the sum of the four fixed areas plus 130 pixels. For example, a
                // 150 ribbon, 40 warning box, 25 bar and 100 help panel give 445. The same size
                // becomes the minimum, so the user cannot shrink the window below it.
                windowSize = new Size(Width,
                                      ribbonControl.Height + warningBox.Height + mainBar.Height +
                                      helpExpandablePanel.Height + 130);
                MinimumSize = windowSize;
                Size = windowSize;

                ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
                tabPanel.SelectedTab = mainPanelTab;
                // The MRU manager must exist before SetFiles below and before OpenFromArguments,
                // which adds the opened file to it.
                mruFiles = new MruFilesManager(10, 40, exportItemsContainer, new EventHandler(OpenRecentFile));

                speedItemOne.Text = StringDecryptor.Decrypt(2362);
                speedItemTwo.Text = StringDecryptor.Decrypt(2375);
                layerItem.Text = StringDecryptor.Decrypt(2388);
                formatItemThree.Text = StringDecryptor.Decrypt(2397);
                formatItemTwo.Text = StringDecryptor.Decrypt(2406);
                formatItemOne.Text = StringDecryptor.Decrypt(2388);

                FileListView.Columns[0].Text = StringDecryptor.Decrypt(2419);
                FileListView.Columns[1].Text = StringDecryptor.Decrypt(2428);
                FileListView.Columns[2].Text = StringDecryptor.Decrypt(2439);
                FileListView.Columns[3].Text = StringDecryptor.Decrypt(2452);
                FileListView.Columns[4].Text = StringDecryptor.Decrypt(2471);
                FileListView.Columns[5].Text = StringDecryptor.Decrypt(2484);
                FileListView.Columns[6].Text = StringDecryptor.Decrypt(2497);

                // Upgrade copies the previous version's user settings forward. The flag is then
                // cleared so this step happens only for the first run after an upgrade.
                if (Settings.Default.UpgradeRequired)
                {
                    Settings.Default.Upgrade();
                    Settings.Default.UpgradeRequired = false;
                }

                buttonSize = appMenuButton.Size;
                panelWidthStep = buttonSize.Width;
                mruFiles.SetFiles(Settings.Default.MruFiles);
                ApplyStyle(Settings.Default.Style);
                // An empty saved layout is skipped so the ribbon keeps its default quick access
                // toolbar.
                if (Settings.Default.QatLayout != string.Empty)
                {
                    ribbonControl.QatLayout = Settings.Default.QatLayout;
                }
                AddRecentFiles(Settings.Default.RecentFiles);
                // pendingIndex is set before the combo box index so it already holds the restored
                // value when the selection changes.
                pendingIndex = Settings.Default.MediaTypeIndex;
                mediaTypeComboBox.SelectedIndex = pendingIndex;
                overwriteCheckBox.Checked = Settings.Default.Overwrite;
                // Any failure in the feedback browser is swallowed so that it cannot stop the form
                // from loading.
                try
                {
                    FeedbackBrowser.Show(browser, StringDecryptor.Decrypt(2506),
                                         Assembly.GetExecutingAssembly().GetName().Version, 0, InstallPath,
                                         string.Empty);
                }
                catch
                {
                }
                UpdateModeSelection();
                // The splash form is closed only in the normal interactive mode. When isDirty2 is
                // set, the form closes itself after signing in OpenFromArguments.
                if (!isDirty2)
                {
                    splashForm.Close();
                }
                // recentFiles is passed as the argument array, so only its first entry can be
                // opened.
                OpenFromArguments(recentFiles);
                Activate();
            }
            catch (Exception exc)
            {
                ExceptionReporter.HandleLoadException(exc, this, sender, e, windowSize, buttonSize);
                throw;
            }
        }

        private string ReadQueryParameter(string text)
        {
            // acceleratorPosition stays 0 until the marker is found, and that value is also what
            // the exception report receives.
            int acceleratorPosition = 0;
            try
            {
                if (text.Contains(StringDecryptor.Decrypt(2515)))
                {
                    // The index of '&' is taken from the untrimmed text before the marker is
                    // removed. The marker is then put back at that same index in the cleaned text.
                    // For example, an index of 3 puts it after the first three characters of the
                    // title-cased result.
                    acceleratorPosition = text.IndexOf('&');
                    text = text.Replace(StringDecryptor.Decrypt(2515), "");
                    text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.Trim());
                    // An index of 0, or -1 when there is no '&' character, falls through to the
                    // branch that puts the marker at the front.
                    if (acceleratorPosition > 0)
                    {
                        text = string.Concat(text.Substring(0, acceleratorPosition), StringDecryptor.Decrypt(2515),
                                             text.Substring(acceleratorPosition));
                    }
                    else
                    {
                        text = string.Concat(StringDecryptor.Decrypt(2515), text);
                    }
                    return text;
                }
                // Text without the marker is only trimmed and title-cased in the current culture.
                return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.Trim());
            }
            catch (Exception exc)
            {
                ExceptionReporter.HandleTypedException(exc, this, text, acceleratorPosition);
                throw;
            }
        }
        #endregion
    }
}
