using System;
using System.Media;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.Reflection;
using branolix.Common.Gui;
using branolix.Common;

namespace App
{
    public partial class MainForm : RibbonForm, branolix.Common.Gui.ISingleInstanceForm
    {
        /// <summary>
        /// Any exception from the version check is swallowed, so a failed check does not stop the
        /// form from loading.
        /// </summary>
        private void CheckVersionOnLoad(object sender, EventArgs e)
        {
            try
            {
                Assembly assembly = cbc272b131ab049d694230c7932f5d58c.c412d4ffef4394d64e866e36c9619600f(); Version version = Marker119.c412d4ffef4394d64e866e36c9619600f(Marker113.cb316c70aaf8e39fae8445909f08e6b67(c041d7f4de92ed9d077bca97d4b105051.cb316c70aaf8e39fae8445909f08e6b67(ce0af153f98f834e3241cb3434c5d0aa7.cb316c70aaf8e39fae8445909f08e6b67(assembly))), SingletonHolder82.cb316c70aaf8e39fae8445909f08e6b67(c041d7f4de92ed9d077bca97d4b105051.cb316c70aaf8e39fae8445909f08e6b67(ce0af153f98f834e3241cb3434c5d0aa7.cb316c70aaf8e39fae8445909f08e6b67(assembly))), DefaultHolder048.cb316c70aaf8e39fae8445909f08e6b67(c041d7f4de92ed9d077bca97d4b105051.cb316c70aaf8e39fae8445909f08e6b67(ce0af153f98f834e3241cb3434c5d0aa7.cb316c70aaf8e39fae8445909f08e6b67(assembly))));
                if (ServiceHolder085.c412d4ffef4394d64e866e36c9619600f(browser, StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(2506), version, 0, InstallPath, cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), string.Empty))
                {
                    // The ribbon switches to firstRibbonTab only when the check returns true.
                    DefaultHolder133.cb316c70aaf8e39fae8445909f08e6b67(ribbonControl, firstRibbonTab);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This repeats the load-time check when the form is shown, but it passes no combo box
        /// text.
        /// </summary>
        private void CheckVersionOnShown(object sender, EventArgs e)
        {
            try
            {
                Assembly assembly = cbc272b131ab049d694230c7932f5d58c.c412d4ffef4394d64e866e36c9619600f();
                Version version = Marker119.c412d4ffef4394d64e866e36c9619600f(Marker113.cb316c70aaf8e39fae8445909f08e6b67(c041d7f4de92ed9d077bca97d4b105051.cb316c70aaf8e39fae8445909f08e6b67(ce0af153f98f834e3241cb3434c5d0aa7.cb316c70aaf8e39fae8445909f08e6b67(assembly))), SingletonHolder82.cb316c70aaf8e39fae8445909f08e6b67(c041d7f4de92ed9d077bca97d4b105051.cb316c70aaf8e39fae8445909f08e6b67(ce0af153f98f834e3241cb3434c5d0aa7.cb316c70aaf8e39fae8445909f08e6b67(assembly))), DefaultHolder048.cb316c70aaf8e39fae8445909f08e6b67(c041d7f4de92ed9d077bca97d4b105051.cb316c70aaf8e39fae8445909f08e6b67(ce0af153f98f834e3241cb3434c5d0aa7.cb316c70aaf8e39fae8445909f08e6b67(assembly))));
                if (cc7b833cab20137b8458a41ac4bb7a051.c412d4ffef4394d64e866e36c9619600f(browser, StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(2506), version, 0, InstallPath, string.Empty))
                {
                    DefaultHolder133.cb316c70aaf8e39fae8445909f08e6b67(ribbonControl, firstRibbonTab);
                }
            }
            catch
            {
            }
        }

        private void SetFlagOn(object sender, EventArgs e)
        {
            // The selected item moves only when the checked count is exactly 1; in every other
            // case just the dirty flag is set.
            if (Marker081.cb316c70aaf8e39fae8445909f08e6b67(c02bc1c0eed589dc8d49614a1160187b4.cb316c70aaf8e39fae8445909f08e6b67(FileListView)) == 1)
            {
                MoveSelectedItem(ref FileListView, true);
            }
            // The form is marked as changed even when nothing moved.
            isDirty = true;
        }

        private void SetFlagOff(object sender, EventArgs e)
        {
            // Same rule as SetFlagOn, but the move goes the other way.
            if (Marker081.cb316c70aaf8e39fae8445909f08e6b67(c02bc1c0eed589dc8d49614a1160187b4.cb316c70aaf8e39fae8445909f08e6b67(FileListView)) == 1)
            {
                MoveSelectedItem(ref FileListView, false);
            }
            isDirty = true;
        }

        private void ApplySettingValue(object sender, EventArgs e)
        {
            // volumeNameTextBox is enabled or disabled to match overwriteCheckBox2.
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(volumeNameTextBox, c16d11b7f8546e39696a3de97dbface00.cb316c70aaf8e39fae8445909f08e6b67(overwriteCheckBox2));
            isDirty = true;
        }

        private void LoadIntegerInput(object sender, EventArgs e)
        {
            // undoLevelsInput and recentFilesCountInput both follow checkForUpdatesCheckBox.
            bool enabled = c16d11b7f8546e39696a3de97dbface00.cb316c70aaf8e39fae8445909f08e6b67(checkForUpdatesCheckBox);
            DevComponents.Editors.IntegerInput recentFilesInput = recentFilesCountInput;
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(undoLevelsInput, enabled);
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(recentFilesInput, enabled);
            isDirty = true;
        }

        private void LoadComboAndIntegerInputs(object sender, EventArgs e)
        {
            // All four ruler and language controls follow the one checkbox; enabled2 and enabled3
            // are copies of the same value.
            bool enabled = c16d11b7f8546e39696a3de97dbface00.cb316c70aaf8e39fae8445909f08e6b67(showRulersCheckBox);
            bool enabled2 = enabled;
            bool enabled3 = enabled;
            DevComponents.Editors.IntegerInput stepInput = rulerStepInput;
            DevComponents.Editors.IntegerInput unitsInput = rulerUnitsInput;
            DevComponents.DotNetBar.Controls.ComboBoxEx languageBox = languageComboBox;
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(unitsComboBox, enabled); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(languageBox, enabled2); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(unitsInput, enabled3); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(stepInput, enabled3);
            isDirty = true;
        }

        private void LoadSecondIntegerInput(object sender, EventArgs e)
        {
            // Both grid size inputs follow showGridCheckBox together.
            bool enabled = c16d11b7f8546e39696a3de97dbface00.cb316c70aaf8e39fae8445909f08e6b67(showGridCheckBox);
            DevComponents.Editors.IntegerInput heightInput = gridHeightInput;
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(gridWidthInput, enabled); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(heightInput, enabled);
            isDirty = true;
        }

        private void LoadTextBoxes(object sender, EventArgs e)
        {
            // The download button, key box and log box are enabled or disabled together to match
            // registerCheckBox.
            bool enabled = c16d11b7f8546e39696a3de97dbface00.cb316c70aaf8e39fae8445909f08e6b67(registerCheckBox);
            bool enabled2 = enabled;
            DevComponents.DotNetBar.Controls.TextBoxX logTextBox = LogBox;
            DevComponents.DotNetBar.Controls.TextBoxX keyTextBox = licenseKeyTextBox;
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(downloadButton, enabled); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(keyTextBox, enabled2); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(logTextBox, enabled2);
            isDirty = true;
        }

        private void PlayStartupSound(object sender, EventArgs e)
        {
            // The sound is played only when the check on this path passes; the path is built in
            // the same way again for playback.
            if (Marker122.c412d4ffef4394d64e866e36c9619600f(SingletonHolder84.Format(currentFolder, StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(1165), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(SearchBox))))
            {
                ServiceHolder027.cb316c70aaf8e39fae8445909f08e6b67(SentinelHolder094.c412d4ffef4394d64e866e36c9619600f(SingletonHolder84.Format(currentFolder, StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(1165), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(SearchBox))));
            }
        }

        private void PlaySound(object sender, EventArgs e)
        {
            SoundPlayer player = SentinelHolder059.c412d4ffef4394d64e866e36c9619600f(); DefaultHolder035.cb316c70aaf8e39fae8445909f08e6b67(player);
        }

        private void AddComboItem(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ComboBoxItem item = Marker126.c412d4ffef4394d64e866e36c9619600f();
            DevComponents.DotNetBar.ComboBoxItem namedItem = item;
            string namePrefix = StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(4682);
            int nameNumber = DefaultHolder104.cb316c70aaf8e39fae8445909f08e6b67(SingletonHolder56.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox)) + 1;
            DefaultHolder008.cb316c70aaf8e39fae8445909f08e6b67(namedItem, ServiceHolder005.c412d4ffef4394d64e866e36c9619600f(namePrefix, Marker108.c412d4ffef4394d64e866e36c9619600f(ref nameNumber)));
            DevComponents.DotNetBar.ComboBoxItem textItem = item;
            string textPrefix = cbc07e7bcac4e5e6304802ffe61cde248.c412d4ffef4394d64e866e36c9619600f();
            string separator = StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(2892);
            int textNumber = DefaultHolder104.cb316c70aaf8e39fae8445909f08e6b67(SingletonHolder56.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox)) + 1;
            ServiceHolder096.cb316c70aaf8e39fae8445909f08e6b67(textItem, SingletonHolder84.Format(textPrefix, separator, Marker108.c412d4ffef4394d64e866e36c9619600f(ref textNumber)));
            cdf155e4a3c2516a538b36a43adbd801b.cb316c70aaf8e39fae8445909f08e6b67(item, Marker141.c412d4ffef4394d64e866e36c9619600f());
            // The item is added before it is selected, so the selection refers to an entry that
            // already exists.
            DefaultHolder131.cb316c70aaf8e39fae8445909f08e6b67(SingletonHolder56.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), item);
            SingletonHolder83.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox, item);
        }

        private void SplitItemIntoFields(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so all three boxes are emptied rather than
            // left showing an earlier entry.
            if (c00341dd9f050838b293d1eed5ca33118.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox) == -1)
            {
                c0fa39b5d87d4c9c093000a96c2fca194.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox, string.Empty);
                c0fa39b5d87d4c9c093000a96c2fca194.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox, string.Empty);
                c0fa39b5d87d4c9c093000a96c2fca194.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox, string.Empty);
            }
            DevComponents.DotNetBar.Controls.ComboBoxEx comboBox = mediaTypeComboBox;
            DevComponents.DotNetBar.Controls.TextBoxX textBox = descriptionTextBox;
            // The boxes are enabled only while an entry is selected, which keeps them off in the
            // -1 case above.
            bool enabled = c00341dd9f050838b293d1eed5ca33118.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox) >= 0;
            DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox, enabled); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(textBox, enabled); DefaultHolder099.cb316c70aaf8e39fae8445909f08e6b67(comboBox, enabled);
            // With nothing selected there is no value to read. Otherwise the selected item's value
            // is checked before it is read and split.
            if (enabled && cdeefd6687c2c13bc90e7000154cb515f.cb316c70aaf8e39fae8445909f08e6b67((DevComponents.DotNetBar.ComboBoxItem)Marker137.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox)) != null)
            {
                // The index is recorded before the boxes are filled, so ChangeSelectedItem writes
                // the edit back to this slot.
                pendingIndex = c00341dd9f050838b293d1eed5ca33118.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox);
                string value = c0e66f93e35e42dc36e9a46b792e343a9.cb316c70aaf8e39fae8445909f08e6b67(cdeefd6687c2c13bc90e7000154cb515f.cb316c70aaf8e39fae8445909f08e6b67((DevComponents.DotNetBar.ComboBoxItem)Marker137.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox)));
                char[] separators = StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(4711).ToCharArray();
                string[] parts = StringSplitter2.cb316c70aaf8e39fae8445909f08e6b67(value, separators);
                // The stored value must split on the separator into exactly two parts; a value without it
                // or with more than one leaves the description and size boxes as they were and
                // skips the license update.
                if (parts.Length == 2)
                {
                    c0fa39b5d87d4c9c093000a96c2fca194.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox, parts[0]);
                    c0fa39b5d87d4c9c093000a96c2fca194.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox, parts[1]);
                    UpdateModeSelection();
                }
            }
            isDirty = true;
        }

        private void UpdateModeSelection()
        {
            int action;
            // GetLicenseType runs only when all three text checks pass; otherwise action stays 0
            // and falls to the default branch.
            if (SentinelHolder038.c412d4ffef4394d64e866e36c9619600f(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), string.Empty) && SentinelHolder038.c412d4ffef4394d64e866e36c9619600f(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox), string.Empty) && SentinelHolder038.c412d4ffef4394d64e866e36c9619600f(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox), string.Empty))
            {
                action = GetLicenseType(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox));
            }
            else
            {
                action = 0;
            }
            // AppTitle2 follows the combo text on every call, whatever license type is found.
            AppTitle2 = cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox);
            // Only case 1 ticks tipsCheckBox; cases 2 and 3, 0, and any other value clear it.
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

        private void ChangeSelectedItem(object sender, EventArgs e)
        {
            // pendingIndex is set only by SplitItemIntoFields, so -1 means no entry has been
            // loaded and there is nothing to write back.
            if (pendingIndex > -1)
            {
                ServiceHolder033.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox, false);
                ServiceHolder033.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox, false);
                DevComponents.DotNetBar.ComboBoxItem item = Marker126.c412d4ffef4394d64e866e36c9619600f();
                ServiceHolder096.cb316c70aaf8e39fae8445909f08e6b67(item, cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox));
                // The value is rebuilt from the two boxes for SplitItemIntoFields to split again
                // later, so a separator typed into either box gives more than two parts and that entry
                // can no longer be loaded back into the boxes.
                cdf155e4a3c2516a538b36a43adbd801b.cb316c70aaf8e39fae8445909f08e6b67(item, SingletonHolder84.Format(cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(descriptionTextBox), StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(4711), cd891cc09d36a553d268dacc72b796a91.cb316c70aaf8e39fae8445909f08e6b67(sizeTextBox)));
                // Removing and then inserting at the same index replaces the entry in place and
                // keeps the list order; the removal has to come first so that pendingIndex still
                // points at the old entry.
                c00edbf806e5361a387b4420dec0b4914.cb316c70aaf8e39fae8445909f08e6b67(SingletonHolder56.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), pendingIndex);
                SingletonHolder05.cb316c70aaf8e39fae8445909f08e6b67(SingletonHolder56.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox), pendingIndex, item);
                // The rebuilt entry is selected again so that the combo box keeps showing the
                // entry that was just edited.
                SingletonHolder70.cb316c70aaf8e39fae8445909f08e6b67(mediaTypeComboBox, pendingIndex);
                UpdateModeSelection();
            }
        }
    }
}
