/*
 * Event handlers for the main form's option controls: checkboxes that enable or disable their
 * dependent inputs, up and down moves for a single checked file, a feedback check that can switch
 * the ribbon tab, and entries in mediaTypeComboBox whose Tag holds a description and a size joined
 * by a separator. Most handlers set isDirty to mark the options as changed. SplitItemIntoFields
 * loads the selected entry's Tag into the description and size boxes and records its position in
 * pendingIndex. ChangeSelectedItem later uses that index to replace the entry with one rebuilt
 * from the boxes. Both then call UpdateModeSelection, which refreshes the status label and the
 * tips checkbox.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Reflection;
using branolix.Common.Gui;
using branolix.Common;
using branolix.Common.OnlineFeedback;

namespace App
{
    public partial class MainForm : RibbonForm, branolix.Common.Gui.ISingleInstanceForm
    {
        private void CheckVersionOnLoad(object sender, EventArgs e)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly(); Version version = new Version(assembly.GetName().Version.Major, assembly.GetName().Version.Minor, assembly.GetName().Version.Build);
                if (FeedbackBrowser.Show(browser, StringDecryptor.Decrypt(2506), version, 0, InstallPath, mediaTypeComboBox.Text, string.Empty))
                {
                    ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as CheckVersionOnLoad, but it calls the Show overload that takes no combo
        /// text.
        /// </summary>
        private void CheckVersionOnShown(object sender, EventArgs e)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Version version = new Version(assembly.GetName().Version.Major, assembly.GetName().Version.Minor, assembly.GetName().Version.Build);
                if (FeedbackBrowser.Show(browser, StringDecryptor.Decrypt(2506), version, 0, InstallPath, string.Empty))
                {
                    ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when exactly one item is checked; with none or several checked nothing moves.
        /// </summary>
        private void MoveFileUp(object sender, EventArgs e)
        {
            if (FileListView.CheckedItems.Count == 1)
            {
                MoveSelectedItem(ref FileListView, true);
            }
            // The form is marked dirty even when the count check skipped the move.
            isDirty = true;
        }

        private void MoveFileDown(object sender, EventArgs e)
        {
            // Same rule as MoveFileUp, but the move goes the other way.
            if (FileListView.CheckedItems.Count == 1)
            {
                MoveSelectedItem(ref FileListView, false);
            }
            isDirty = true;
        }

        /// <summary>
        /// The volume name can be edited only while the overwrite box is checked.
        /// </summary>
        private void OnOverwriteCheckedChanged(object sender, EventArgs e)
        {
            volumeNameTextBox.Enabled = overwriteCheckBox2.Checked;
            isDirty = true;
        }

        /// <summary>
        /// The check-for-updates box enables undoLevelsInput and recentFilesCountInput together.
        /// </summary>
        private void OnCheckForUpdatesCheckedChanged(object sender, EventArgs e)
        {
            bool enabled = checkForUpdatesCheckBox.Checked;
            DevComponents.Editors.IntegerInput recentFilesInput = recentFilesCountInput;
            undoLevelsInput.Enabled = enabled;
            recentFilesInput.Enabled = enabled;
            isDirty = true;
        }

        /// <summary>
        /// One checkbox state drives all four ruler-related controls: units combo, language combo,
        /// units input and step input.
        /// </summary>
        private void OnShowRulersCheckedChanged(object sender, EventArgs e)
        {
            bool enabled = showRulersCheckBox.Checked;
            bool enabled2 = enabled;
            bool enabled3 = enabled;
            DevComponents.Editors.IntegerInput stepInput = rulerStepInput;
            DevComponents.Editors.IntegerInput unitsInput = rulerUnitsInput;
            DevComponents.DotNetBar.Controls.ComboBoxEx languageBox = languageComboBox;
            unitsComboBox.Enabled = enabled; languageBox.Enabled = enabled2; unitsInput.Enabled = enabled3; stepInput.Enabled = enabled3;
            isDirty = true;
        }

        /// <summary>
        /// Both grid size inputs follow the show-grid checkbox.
        /// </summary>
        private void OnShowGridCheckedChanged(object sender, EventArgs e)
        {
            bool enabled = showGridCheckBox.Checked;
            DevComponents.Editors.IntegerInput heightInput = gridHeightInput;
            gridWidthInput.Enabled = enabled; heightInput.Enabled = enabled;
            isDirty = true;
        }

        /// <summary>
        /// The download button, license key box and LogBox are enabled only while registration is
        /// checked.
        /// </summary>
        private void OnRegisterCheckedChanged(object sender, EventArgs e)
        {
            bool enabled = registerCheckBox.Checked;
            bool enabled2 = enabled;
            DevComponents.DotNetBar.Controls.TextBoxX logTextBox = LogBox;
            DevComponents.DotNetBar.Controls.TextBoxX keyTextBox = licenseKeyTextBox;
            downloadButton.Enabled = enabled; keyTextBox.Enabled = enabled2; logTextBox.Enabled = enabled2;
            isDirty = true;
        }

        /// <summary>
        /// The path is currentFolder, then a decrypted string, then the SearchBox text; playback is
        /// attempted only if a file exists at that path.
        /// </summary>
        private void PlayStartupSound(object sender, EventArgs e)
        {
            if (File.Exists(string.Concat(currentFolder, StringDecryptor.Decrypt(1165), SearchBox.Text)))
            {
                new SoundPlayer(string.Concat(currentFolder, StringDecryptor.Decrypt(1165), SearchBox.Text)).Play();
            }
        }

        private void PlaySound(object sender, EventArgs e)
        {
            SoundPlayer player = new SoundPlayer(); player.Stop();
        }

        /// <summary>
        /// Numbers the new entry as the current item count plus one, so with three items both its
        /// Name and its Text end in 4.
        /// </summary>
        private void AddComboItem(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ComboBoxItem item = new ComboBoxItem();
            DevComponents.DotNetBar.ComboBoxItem namedItem = item;
            string namePrefix = StringDecryptor.Decrypt(4682);
            int nameNumber = mediaTypeComboBox.Items.Count + 1;
            namedItem.Name = string.Concat(namePrefix, nameNumber.ToString());
            DevComponents.DotNetBar.ComboBoxItem textItem = item;
            string textPrefix = Strings.NewEntryName;
            string separator = StringDecryptor.Decrypt(2892);
            int textNumber = mediaTypeComboBox.Items.Count + 1;
            textItem.Text = string.Concat(textPrefix, separator, textNumber.ToString());
            // The Tag starts as the same decrypted string that SplitItemIntoFields splits on.
            item.Tag = StringDecryptor.Decrypt(4711);
            mediaTypeComboBox.Items.Add(item);
            mediaTypeComboBox.SelectedItem = item;
        }

        /// <summary>
        /// Runs when the selection changes: with no selection the three boxes are cleared and
        /// disabled; with a selection they are enabled and filled from the item's Tag.
        /// </summary>
        private void SplitItemIntoFields(object sender, EventArgs e)
        {
            if (mediaTypeComboBox.SelectedIndex == -1)
            {
                mediaTypeComboBox.Text = string.Empty;
                descriptionTextBox.Text = string.Empty;
                sizeTextBox.Text = string.Empty;
            }
            DevComponents.DotNetBar.Controls.ComboBoxEx comboBox = mediaTypeComboBox;
            DevComponents.DotNetBar.Controls.TextBoxX textBox = descriptionTextBox;
            bool enabled = mediaTypeComboBox.SelectedIndex >= 0;
            sizeTextBox.Enabled = enabled; textBox.Enabled = enabled; comboBox.Enabled = enabled;
            // With nothing selected there is no value to read. Otherwise the selected item's value
            // is checked before it is read and split.
            if (enabled && ((DevComponents.DotNetBar.ComboBoxItem)mediaTypeComboBox.SelectedItem).Tag != null)
            {
                // Recorded before the split so that ChangeSelectedItem replaces the entry at this
                // same position.
                pendingIndex = mediaTypeComboBox.SelectedIndex;
                string value = ((DevComponents.DotNetBar.ComboBoxItem)mediaTypeComboBox.SelectedItem).Tag.ToString();
                // Split with a char array breaks the value at any one of these characters, not at
                // the whole string.
                char[] separators = StringDecryptor.Decrypt(4711).ToCharArray();
                string[] parts = value.Split(separators);
                // The stored value must split on the separator into exactly two parts; a value without it
                // or with more than one leaves the description and size boxes as they were and
                // skips the license update.
                if (parts.Length == 2)
                {
                    descriptionTextBox.Text = parts[0];
                    sizeTextBox.Text = parts[1];
                    UpdateModeSelection();
                }
            }
            isDirty = true;
        }

        /// <summary>
        /// Sets action to the result of GetLicenseType only when all three fields pass the
        /// SentinelHolder038 check against string.Empty; otherwise action is 0. Only action 1 turns
        /// tipsCheckBox on. Actions 2, 3 and every other value turn it off, each with its own
        /// status text.
        /// </summary>
        private void UpdateModeSelection()
        {
            int action;
            if (SentinelHolder038.c412d4ffef4394d64e866e36c9619600f(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), string.Empty) && SentinelHolder038.c412d4ffef4394d64e866e36c9619600f(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox), string.Empty) && SentinelHolder038.c412d4ffef4394d64e866e36c9619600f(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox), string.Empty))
            {
                action = GetLicenseType(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox));
            }
            else
            {
                action = 0;
            }
            // AppTitle2 takes the combo text whichever action is chosen.
            AppTitle2 = cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox);
            switch (action)
            {
                case 1:
                    ServiceHolder096.cb316c70aaf8e39fae8445909f08e6b67(statusLabel, cb7fcc6c32724b6042d8bd28db46e67f1.c412d4ffef4394d64e866e36c9619600f());
                    c0ce478cabb54fc849a54ef43c785cb9f.cb316c70aaf8e39fae8445909f08e6b67(tipsCheckBox, true);
                    break;
                case 2:
                    ServiceHolder096.cb316c70aaf8e39fae8445909f08e6b67(statusLabel, cd5ef66510194f391786b1268d1b63153.c412d4ffef4394d64e866e36c9619600f());
                    c0ce478cabb54fc849a54ef43c785cb9f.cb316c70aaf8e39fae8445909f08e6b67(tipsCheckBox, false);
                    break;
                case 3:
                    ServiceHolder096.cb316c70aaf8e39fae8445909f08e6b67(statusLabel, c15e39a8078e1a2c9314d4884b1812156.c412d4ffef4394d64e866e36c9619600f());
                    c0ce478cabb54fc849a54ef43c785cb9f.cb316c70aaf8e39fae8445909f08e6b67(tipsCheckBox, false);
                    break;
                default:
                    ServiceHolder096.cb316c70aaf8e39fae8445909f08e6b67(statusLabel, ServiceHolder038.c412d4ffef4394d64e866e36c9619600f());
                    c0ce478cabb54fc849a54ef43c785cb9f.cb316c70aaf8e39fae8445909f08e6b67(tipsCheckBox, false);
                    break;
            }
        }

        /// <summary>
        /// Does nothing until SplitItemIntoFields has stored an index above -1 in pendingIndex.
        /// </summary>
        private void ChangeSelectedItem(object sender, EventArgs e)
        {
            if (pendingIndex > -1)
            {
                // The Modified flags are cleared, so the boxes no longer count as edited once
                // their text has been saved into the entry.
                descriptionTextBox.Modified = false;
                sizeTextBox.Modified = false;
                DevComponents.DotNetBar.ComboBoxItem item = new ComboBoxItem();
                item.Text = mediaTypeComboBox.Text;
                // The value is rebuilt from the two boxes for SplitItemIntoFields to split again
                // later, so a separator typed into either box gives more than two parts and that entry
                // can no longer be loaded back into the boxes.
                item.Tag = string.Concat(descriptionTextBox.Text, StringDecryptor.Decrypt(4711), sizeTextBox.Text);
                // Removing and then inserting at the same index keeps the entry's position; with
                // pendingIndex 2, only the item at index 2 changes, and setting SelectedIndex
                // selects it again.
                mediaTypeComboBox.Items.RemoveAt(pendingIndex);
                mediaTypeComboBox.Items.Insert(pendingIndex, item);
                mediaTypeComboBox.SelectedIndex = pendingIndex;
                UpdateModeSelection();
            }
        }
    }
}
