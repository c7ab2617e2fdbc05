/*
 * Fills the main form's controls from a saved settings file read through IniFile.
 * ApplyStartupSettings stores a new IniFile in the shared settings field, then reads each value
 * through ReadSetting with a section name, a key and a default, in a fixed order from top to
 * bottom. Most values go straight into a text box, check box or numeric input. Others are parsed
 * first: a value may pick a combo item, a separator-joined string may fill grid or window sizes,
 * or a name list may reorder and check rows of FileListView. After the last read the settings
 * field is cleared and isDirty reset, and any uncaught exception is reported with the method's
 * locals and then rethrown.
 */
using System;
using System.Drawing;
using System.IO;

namespace App {
    public partial class MainForm : DevComponents.DotNetBar.RibbonForm, branolix.Common.Gui.ISingleInstanceForm {
        /// <summary>
        /// All locals are declared up front so that the outer catch can pass every one of them to
        /// ExceptionReporter, whichever step failed. A parse failure outside the inner try blocks
        /// stops the load part way, so controls after that point keep their previous values.
        /// </summary>
        private void ApplyStartupSettings(string fileName) {
            string mediaType = default;
            DevComponents.DotNetBar.ComboBoxItem mediaItem = default;
            string rulerStepValue = default, rulerUnitsValue = default, gridValue = default;
            string[] gridParts = default;
            string fileOrder = default;
            string[] orderedNames = default;
            string swapText = default, swapKey = default;
            int targetIndex = default, orderIndex = default, itemIndex = default;
            string windowValue = default;
            string[] windowParts = default;
            System.Collections.IEnumerator itemEnumerator = default;
            System.IDisposable disposable = default;
            string speedValue = default, formatValue = default;
            char[] stepTrimChars = default, unitsTrimChars = default, gridSeparators = default, orderSeparators = default, windowSeparators = default;
            try {
                // ReadSetting is called only after this assignment, and settings is set back to
                // null once the last value has been read.
                settings = new IniFile(fileName);
                // Only the file name, without its folder, is compared, and it is lowercased first,
                // so a match does not depend on letter case. A matching file disables the editor
                // controls, and any other name enables them.
                if (Path.GetFileName(fileName).ToLower() != StringDecryptor.Get(1142)) {
                    SetEditorControlsEnabled(true);
                } else {
                    SetEditorControlsEnabled(false);
                }
                discNameTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3305), string.Empty);
                autorunCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3324), false);
                volumeLabelTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3365), string.Empty);
                volumeNameTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3392), string.Empty);
                // This check box is not read from the file. It is derived, and is checked exactly
                // when the loaded volume name is non-empty.
                overwriteCheckBox2.Checked = volumeNameTextBox.Text != string.Empty;
                mediaType = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3413), string.Empty);
                // An empty value leaves the current media selection unchanged. Otherwise the first
                // item whose display text equals the value exactly is selected, and pendingIndex
                // is set to the same index first. If no item matches, nothing changes.
                if (mediaType != string.Empty) {
                    itemEnumerator = mediaTypeComboBox.Items.GetEnumerator();
                    try {
                        while (itemEnumerator.MoveNext()) {
                            mediaItem = (DevComponents.DotNetBar.ComboBoxItem)itemEnumerator.Current;
                            if (mediaItem.Text == mediaType) {
                                pendingIndex = mediaTypeComboBox.Items.IndexOf(mediaItem);
                                mediaTypeComboBox.SelectedIndex = pendingIndex;
                                break;
                            }
                        }
                    } finally {
                        // This is the same disposal that foreach performs, and it runs whether or
                        // not the loop breaks early.
                        disposable = itemEnumerator as System.IDisposable;
                        if (disposable != null) {
                            disposable.Dispose();
                        }
                    }
                }
                folderTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3430), string.Empty);
                SourceBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3455), StringDecryptor.Get(3476));
                matchCaseCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3483), false);
                FilterBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3504), string.Empty);
                nameTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3529), string.Empty);
                readOnlyCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3548), false);
                startupCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3581), false);
                hiddenCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3620), false);
                tipsCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3649), false);
                wholeWordCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3682), false);
                previewCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3715), false);
                addressBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3742), string.Empty);
                autoHideCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3771), false);
                companyNameTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3806), string.Empty);
                productNameTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3821), string.Empty);
                speedValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3838), StringDecryptor.Get(2362));
                // Only the two compared values are recognised. A null or unrecognised value
                // selects speedItemOne, so a bad entry falls back to that item and does not throw.
                if (speedValue != null && speedValue == StringDecryptor.Get(2388)) {
                    speedComboBox.SelectedItem = layerItem;
                } else if (speedValue != null && speedValue == StringDecryptor.Get(2375)) {
                    speedComboBox.SelectedItem = speedItemTwo;
                } else {
                    speedComboBox.SelectedItem = speedItemOne;
                }
                formatValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3861), StringDecryptor.Get(2388));
                // Works the same way as the speed choice. Any value other than the two compared
                // strings, including null, selects formatItemOne.
                if (formatValue != null && formatValue == StringDecryptor.Get(2406)) {
                    formatComboBox.SelectedItem = formatItemTwo;
                } else if (formatValue != null && formatValue == StringDecryptor.Get(2397)) {
                    formatComboBox.SelectedItem = formatItemThree;
                } else {
                    formatComboBox.SelectedItem = formatItemOne;
                }
                testCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3884), false);
                bufferCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3905), false);
                simulateCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3918), true);
                closeDiscCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3943), true);
                ejectAfterBurnCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3970), false);
                includeSubfoldersCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3997), false);
                verifyCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4030), true);
                commentBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4059), string.Empty);
                // marginInput falls back to 2 when the key is missing.
                marginInput.Value = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4090), 2d);
                wrapCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4123), false);
                // Both check boxes read the same key, and only this one is negated. After loading,
                // showRulersCheckBox and autoSaveCheckBox therefore always hold opposite states.
                showRulersCheckBox.Checked = !ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4154), false);
                autoSaveCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4154), false);
                rulerStepValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4175), StringDecryptor.Get(4198));
                rulerUnitsValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4205), StringDecryptor.Get(4230));
                // The combo box choice depends on the raw value. The suffix handling runs before
                // conversion, and only in this branch.
                if (rulerStepValue.EndsWith(StringDecryptor.Get(4237), StringComparison.Ordinal)) {
                    languageComboBox.SelectedItem = languageItemFour;
                    stepTrimChars = StringDecryptor.Get(4237).ToCharArray();
                    // TrimEnd removes every trailing character that appears in the suffix, in any
                    // order and as many times as they occur. It does not remove only one copy of
                    // the suffix. For example, a value of "12" followed by the suffix becomes
                    // "12", which Convert.ToInt32 then parses.
                    rulerStepValue = rulerStepValue.TrimEnd(stepTrimChars);
                } else {
                    languageComboBox.SelectedItem = languageItemThree;
                }
                // This conversion has no inner try. A non-numeric value therefore throws into the
                // outer catch, which reports the error and aborts the rest of the load.
                rulerStepInput.Value = Convert.ToInt32(rulerStepValue);
                if (rulerUnitsValue.EndsWith(StringDecryptor.Get(4237), StringComparison.Ordinal)) {
                    unitsComboBox.SelectedItem = languageItemTwo;
                    unitsTrimChars = StringDecryptor.Get(4237).ToCharArray();
                    rulerUnitsValue = rulerUnitsValue.TrimEnd(unitsTrimChars);
                } else {
                    unitsComboBox.SelectedItem = languageItemOne;
                }
                // Parsed the same way as the ruler step. A value that is not a number after
                // trimming ends the whole load through the outer catch.
                rulerUnitsInput.Value = Convert.ToInt32(rulerUnitsValue);
                gridValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4240), StringDecryptor.Get(4269));
                // When the value equals its default, only snapToGridCheckBox is set and the grid
                // sizes are left alone. Otherwise the value is read as height, separator, width.
                // For example, "12", separator, "8" gives gridParts[0] = "12" for height and
                // gridParts[1] = "8" for width.
                if (gridValue == StringDecryptor.Get(4269)) {
                    snapToGridCheckBox.Checked = true;
                } else {
                    showGridCheckBox.Checked = true;
                    gridSeparators = StringDecryptor.Get(4664).ToCharArray();
                    gridParts = gridValue.Split(gridSeparators);
                    try {
                        // A value with fewer than two parts makes gridParts[1] throw. The catch
                        // then sets both sizes to 0, overwriting a height that was already parsed.
                        gridHeightInput.Value = Convert.ToInt32(gridParts[0]);
                        gridWidthInput.Value = Convert.ToInt32(gridParts[1]);
                    } catch {
                        gridHeightInput.Value = 0;
                        gridWidthInput.Value = 0;
                    }
                }
                // The stored number is cast to int, which truncates toward zero, so 3.7 becomes 3.
                undoLevelsInput.Value = (int)ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4282), 0d);
                recentFilesCountInput.Value = (int)ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4303), 0d);
                // Derived rather than read. It is checked only when both of the inputs above are
                // greater than zero, so an undo level of 5 with 0 recent files leaves it
                // unchecked.
                checkForUpdatesCheckBox.Checked = undoLevelsInput.Value > 0 && recentFilesCountInput.Value > 0;
                TargetFolderBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4324), string.Empty);
                colorPickerButton.SelectedColor = IntToColor((int)ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4343), ColorToInt(Color.Black)));
                fileOrder = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4368), string.Empty);
                orderSeparators = StringDecryptor.Get(4664).ToCharArray();
                // Splitting an empty string gives a single empty element. The guard below detects
                // that case and skips the reordering.
                orderedNames = fileOrder.Split(orderSeparators);
                targetIndex = 0;
                try {
                    // For each name in order, every row whose Tag matches is swapped into position
                    // targetIndex and checked, and targetIndex then advances. For example, with
                    // tags A, B, C and an order of C then A: C swaps with row 0 to give C, B, A,
                    // and A then swaps with row 1 to give C, A, B. Names with no matching row are
                    // skipped, and rows not named keep their checked state.
                    if (orderedNames.Length != 1 || orderedNames[0] != string.Empty) {
                        for (orderIndex = 0; orderIndex < orderedNames.Length; orderIndex++) {
                            itemIndex = 0;
                            while (itemIndex < FileListView.Items.Count) {
                                if (orderedNames[orderIndex] == FileListView.Items[itemIndex].Tag.ToString()) {
                                    swapText = FileListView.Items[itemIndex].Text;
                                    swapKey = FileListView.Items[itemIndex].Tag.ToString();
                                    FileListView.Items[itemIndex].Text = FileListView.Items[targetIndex].Text;
                                    FileListView.Items[itemIndex].Tag = FileListView.Items[targetIndex].Tag.ToString();
                                    FileListView.Items[targetIndex].Text = swapText;
                                    FileListView.Items[targetIndex].Tag = swapKey;
                                    // The row's other cells, such as the description, move with it.
                                    for (int cell = 1; cell < FileListView.Items[itemIndex].SubItems.Count; cell++) {
                                        swapText = FileListView.Items[itemIndex].SubItems[cell].Text;
                                        FileListView.Items[itemIndex].SubItems[cell].Text = FileListView.Items[targetIndex].SubItems[cell].Text;
                                        FileListView.Items[targetIndex].SubItems[cell].Text = swapText;
                                    }
                                    // Only reordered rows are checked. Rows that are not in the
                                    // list are never unchecked here.
                                    FileListView.Items[targetIndex].Checked = true;
                                    targetIndex++;
                                }
                                itemIndex++;
                            }
                        }
                    }
                } catch {
                }
                // statusText holds a file name that is joined to currentFolder below to load
                // logoPictureBox.
                statusText = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4383), string.Empty);
                // The window value is read as height, width, y and x, split on the separator that
                // TrySaveConfiguration writes.
                windowValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4392), StringDecryptor.Get(4417));
                windowSeparators = StringDecryptor.Get(4664).ToCharArray();
                // Extra parts after the fourth are ignored. Fewer than four parts, or a
                // non-number, makes the catch apply 0, 0, 100, 100, replacing any sizes already
                // parsed.
                windowParts = windowValue.Split(windowSeparators);
                try {
                    heightInput.Value = Convert.ToInt32(windowParts[0]);
                    widthInput.Value = Convert.ToInt32(windowParts[1]);
                    yPositionInput.Value = Convert.ToInt32(windowParts[2]);
                    xPositionInput.Value = Convert.ToInt32(windowParts[3]);
                } catch {
                    heightInput.Value = 0;
                    widthInput.Value = 0;
                    yPositionInput.Value = 100;
                    xPositionInput.Value = 100;
                }
                // When the file is missing, the picture is left unchanged and no message appears.
                // When it exists but fails to load, an error dialog is shown and loading
                // continues.
                if (File.Exists(string.Concat(currentFolder, StringDecryptor.Get(1165), statusText))) {
                    try {
                        logoPictureBox.Image = branolix.Common.ImageUtils.LoadImage(string.Concat(currentFolder, StringDecryptor.Get(1165), statusText));
                    } catch {
                        branolix.Common.Gui.TaskDialog.MessageBox(this, Strings.ErrorCaption, Strings.ImageLoadErrorHeader, string.Format(Strings.ImageLoadErrorText, string.Concat(currentFolder, StringDecryptor.Get(1165), statusText)), branolix.Common.Gui.eTaskDialogButtons.OK, branolix.Common.Gui.eSysIcons.Error);
                    }
                }
                SearchBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4440), string.Empty);
                italicCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4461), false);
                boldCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4480), false);
                registerCheckBox.Checked = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4513), false);
                licenseKeyTextBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4532), string.Empty);
                LogBox.Text = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4567), StringDecryptor.Get(3261));
                // From here on the values come from a second section, not the one used above.
                discPathTextBox.Text = ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4599), StringDecryptor.Get(3219));
                titleSuffix = ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4608), string.Empty);
                // Follows the same missing-file and failed-load handling as the logo image above,
                // this time for splashPictureBox.
                if (File.Exists(string.Concat(currentFolder, StringDecryptor.Get(1165), titleSuffix))) {
                    try {
                        splashPictureBox.Image = branolix.Common.ImageUtils.LoadImage(string.Concat(currentFolder, StringDecryptor.Get(1165), titleSuffix));
                    } catch {
                        branolix.Common.Gui.TaskDialog.MessageBox(this, Strings.ErrorCaption, Strings.ImageLoadErrorHeader, string.Format(Strings.ImageLoadErrorText, string.Concat(currentFolder, StringDecryptor.Get(1165), titleSuffix)), branolix.Common.Gui.eTaskDialogButtons.OK, branolix.Common.Gui.eSysIcons.Error);
                    }
                }
                commentTextBox.Text = ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4617), string.Empty);
                fileNameTextBox.Text = ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4630), string.Empty);
                settings = null;
                // Cleared only after every control has been assigned, so the form counts as
                // unchanged once loading finishes. On the failure path neither settings nor
                // isDirty is reset.
                isDirty = false;
            } catch (System.Exception ex) {
                // Entry 0 is the form, entry 1 is the file name, and the rest are the locals in
                // the order they were declared. Each entry holds whatever value it had when the
                // exception was raised.
                object[] state = new object[26];
                state[0] = this;
                state[1] = fileName;
                state[2] = mediaType;
                state[3] = mediaItem;
                state[4] = rulerStepValue;
                state[5] = rulerUnitsValue;
                state[6] = gridValue;
                state[7] = gridParts;
                state[8] = fileOrder;
                state[9] = orderedNames;
                state[10] = swapText;
                state[11] = swapKey;
                state[12] = targetIndex;
                state[13] = orderIndex;
                state[14] = itemIndex;
                state[15] = windowValue;
                state[16] = windowParts;
                state[17] = itemEnumerator;
                state[18] = disposable;
                state[19] = speedValue;
                state[20] = formatValue;
                state[21] = stepTrimChars;
                state[22] = unitsTrimChars;
                state[23] = gridSeparators;
                state[24] = orderSeparators;
                state[25] = windowSeparators;
                ExceptionReporter.Report(ex, state);
                // A bare throw rethrows the same exception object after reporting, so the caller
                // still sees the failure.
                throw;
            }
        }
    }
}
