namespace App {
    public partial class MainForm : DevComponents.DotNetBar.RibbonForm, branolix.Common.Gui.ISingleInstanceForm {
        /// <summary>
        /// Fills the editor from the project file. Every value comes from one of two sections, and
        /// a missing key falls back to the default given in its call. On success the settings field
        /// is cleared and the form is marked unmodified. Any exception that escapes is reported
        /// with all locals and then rethrown.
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
                // The field is set before the first read. It is cleared only on the success path,
                // so after an exception it still refers to this file.
                settings = new IniFile(fileName);
                if (SentinelHolder038.Invoke(StringTrimmer.Invoke(Marker041.Invoke(fileName)), StringDecryptor.Get(1142))) {
                    SetEditorControlsEnabled(true);
                } else {
                    SetEditorControlsEnabled(false);
                }
                TextSetter.Invoke(discNameTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3305), string.Empty));
                CheckedSetter.Invoke(autorunCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3324), false));
                TextSetter.Invoke(volumeLabelTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3365), string.Empty));
                TextSetter.Invoke(volumeNameTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3392), string.Empty));
                // This depends on the volume name text set just above, so the two lines must keep
                // their order.
                CheckedSetter.Invoke(overwriteCheckBox2, SentinelHolder038.Invoke(TextGetter.Invoke(volumeNameTextBox), string.Empty));
                mediaType = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3413), string.Empty);
                if (SentinelHolder038.Invoke(mediaType, string.Empty)) {
                    // The scan stops at the first matching item. If nothing matches, the combo box
                    // selection and pendingIndex both keep their previous values.
                    itemEnumerator = ServiceHolder047.Invoke(SingletonHolder56.Invoke(mediaTypeComboBox));
                    try {
                        while (EnumeratorMoveNext.Invoke(itemEnumerator)) {
                            mediaItem = (DevComponents.DotNetBar.ComboBoxItem)EnumeratorCurrent.Invoke(itemEnumerator);
                            if (SingletonHolder61.Invoke(ServiceHolder119.Invoke(mediaItem), mediaType)) {
                                // pendingIndex is a field, so the index found here outlives this
                                // method.
                                pendingIndex = IndexLookup.Invoke(SingletonHolder56.Invoke(mediaTypeComboBox), mediaItem);
                                SingletonHolder70.Invoke(mediaTypeComboBox, pendingIndex);
                                break;
                            }
                        }
                    } finally {
                        // The enumerator is disposed only if it implements IDisposable, the same
                        // cleanup a foreach loop does.
                        disposable = itemEnumerator as System.IDisposable;
                        if (disposable != null) {
                            DisposeHelper.Invoke(disposable);
                        }
                    }
                }
                TextSetter.Invoke(folderTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3430), string.Empty));
                TextSetter.Invoke(SourceBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3455), StringDecryptor.Get(3476)));
                CheckedSetter.Invoke(matchCaseCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3483), false));
                TextSetter.Invoke(FilterBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3504), string.Empty));
                TextSetter.Invoke(nameTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3529), string.Empty));
                CheckedSetter.Invoke(readOnlyCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3548), false));
                CheckedSetter.Invoke(startupCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3581), false));
                CheckedSetter.Invoke(hiddenCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3620), false));
                CheckedSetter.Invoke(tipsCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3649), false));
                CheckedSetter.Invoke(wholeWordCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3682), false));
                CheckedSetter.Invoke(previewCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3715), false));
                TextSetter.Invoke(addressBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3742), string.Empty));
                CheckedSetter.Invoke(autoHideCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3771), false));
                TextSetter.Invoke(companyNameTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3806), string.Empty));
                TextSetter.Invoke(productNameTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3821), string.Empty));
                speedValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3838), StringDecryptor.Get(2362));
                // A null or unrecognised value falls through to speedItemOne, so the combo box
                // always gets a selection.
                if (speedValue != null && SingletonHolder61.Invoke(speedValue, StringDecryptor.Get(2388))) {
                    SingletonHolder83.Invoke(speedComboBox, layerItem);
                } else if (speedValue != null && SingletonHolder61.Invoke(speedValue, StringDecryptor.Get(2375))) {
                    SingletonHolder83.Invoke(speedComboBox, speedItemTwo);
                } else {
                    SingletonHolder83.Invoke(speedComboBox, speedItemOne);
                }
                formatValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3861), StringDecryptor.Get(2388));
                // A null or unrecognised value falls through to formatItemOne.
                if (formatValue != null && SingletonHolder61.Invoke(formatValue, StringDecryptor.Get(2406))) {
                    SingletonHolder83.Invoke(formatComboBox, formatItemTwo);
                } else if (formatValue != null && SingletonHolder61.Invoke(formatValue, StringDecryptor.Get(2397))) {
                    SingletonHolder83.Invoke(formatComboBox, formatItemThree);
                } else {
                    SingletonHolder83.Invoke(formatComboBox, formatItemOne);
                }
                CheckedSetter.Invoke(testCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3884), false));
                CheckedSetter.Invoke(bufferCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3905), false));
                // These three flags default to true when their keys are missing, unlike the other
                // check boxes.
                CheckedSetter.Invoke(simulateCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3918), true));
                CheckedSetter.Invoke(closeDiscCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3943), true));
                CheckedSetter.Invoke(ejectAfterBurnCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3970), false));
                CheckedSetter.Invoke(includeSubfoldersCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(3997), false));
                CheckedSetter.Invoke(verifyCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4030), true));
                TextSetter.Invoke(commentBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4059), string.Empty));
                // The margin defaults to 2 when its key is missing.
                Marker136.Invoke(marginInput, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4090), 2d));
                CheckedSetter.Invoke(wrapCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4123), false));
                // The same key is read twice. After loading, showRulersCheckBox is always the
                // opposite of autoSaveCheckBox.
                CheckedSetter.Invoke(showRulersCheckBox, !ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4154), false));
                CheckedSetter.Invoke(autoSaveCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4154), false));
                rulerStepValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4175), StringDecryptor.Get(4198));
                rulerUnitsValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4205), StringDecryptor.Get(4230));
                // The combo box choice depends on the raw value. The suffix handling runs before
                // conversion, and only in this branch.
                if (Marker072.Invoke(rulerStepValue, StringDecryptor.Get(4237))) {
                    SingletonHolder83.Invoke(languageComboBox, languageItemFour);
                    stepTrimChars = StringDecryptor.Get(4237).ToCharArray();
                    rulerStepValue = StringSplitter.Invoke(rulerStepValue, stepTrimChars);
                } else {
                    SingletonHolder83.Invoke(languageComboBox, languageItemThree);
                }
                ServiceHolder099.Invoke(rulerStepInput, ServiceHolder144.Invoke(rulerStepValue));
                // This mirrors the ruler step handling above, using the units combo box and its
                // own items.
                if (Marker072.Invoke(rulerUnitsValue, StringDecryptor.Get(4237))) {
                    SingletonHolder83.Invoke(unitsComboBox, languageItemTwo);
                    unitsTrimChars = StringDecryptor.Get(4237).ToCharArray();
                    rulerUnitsValue = StringSplitter.Invoke(rulerUnitsValue, unitsTrimChars);
                } else {
                    SingletonHolder83.Invoke(unitsComboBox, languageItemOne);
                }
                ServiceHolder099.Invoke(rulerUnitsInput, ServiceHolder144.Invoke(rulerUnitsValue));
                gridValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4240), StringDecryptor.Get(4269));
                // When the value equals its default, only snapToGridCheckBox is set and the grid
                // sizes are left alone. Otherwise the value is read as height, separator, width.
                // For example, "12", separator, "8" gives gridParts[0] = "12" for height and
                // gridParts[1] = "8" for width.
                if (SingletonHolder61.Invoke(gridValue, StringDecryptor.Get(4269))) {
                    CheckedSetter.Invoke(snapToGridCheckBox, true);
                } else {
                    CheckedSetter.Invoke(showGridCheckBox, true);
                    gridSeparators = StringDecryptor.Get(4664).ToCharArray();
                    gridParts = StringSplitter2.Invoke(gridValue, gridSeparators);
                    // A missing second part or a failed conversion lands in the catch, which sets
                    // both sizes to 0.
                    try {
                        ServiceHolder099.Invoke(gridHeightInput, ServiceHolder144.Invoke(gridParts[0]));
                        ServiceHolder099.Invoke(gridWidthInput, ServiceHolder144.Invoke(gridParts[1]));
                    } catch {
                        ServiceHolder099.Invoke(gridHeightInput, 0);
                        ServiceHolder099.Invoke(gridWidthInput, 0);
                    }
                }
                // The stored double is cast to int, which truncates toward zero: 3.9 becomes 3.
                ServiceHolder099.Invoke(undoLevelsInput, (int)ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4282), 0d));
                ServiceHolder099.Invoke(recentFilesCountInput, (int)ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4303), 0d));
                // This must run after both inputs are set. The box is checked only when both
                // values read back are greater than zero.
                CheckedSetter.Invoke(checkForUpdatesCheckBox, ValueGetter.Invoke(undoLevelsInput) > 0 && ValueGetter.Invoke(recentFilesCountInput) > 0);
                TextSetter.Invoke(TargetFolderBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4324), string.Empty));
                ServiceHolder082.Invoke(colorPickerButton, IntToColor((int)ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4343), ColorToInt(SentinelHolder119.Invoke()))));
                fileOrder = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4368), string.Empty);
                orderSeparators = StringDecryptor.Get(4664).ToCharArray();
                orderedNames = StringSplitter2.Invoke(fileOrder, orderSeparators);
                // targetIndex is the next front slot to fill. Each listed name found is swapped
                // into that slot, so listed items move to the front in file order and the others
                // follow. For example, items [A,B,C] with order "C,A" become [C,B,A] and then
                // [C,A,B].
                targetIndex = 0;
                // Any failure while reordering is swallowed, which leaves a partly reordered list,
                // and loading carries on with the remaining settings.
                try {
                    // A single empty element means no order was stored, so the list is left as it
                    // is.
                    if (orderedNames.Length != 1 || !SingletonHolder61.Invoke(orderedNames[0], string.Empty)) {
                        for (orderIndex = 0; orderIndex < orderedNames.Length; orderIndex++) {
                            itemIndex = 0;
                            // The item count is read on every pass, and scanning continues after a
                            // swap. The item swapped into itemIndex came from the front slot and
                            // is not checked again.
                            while (itemIndex < SingletonHolder32.Invoke(ServiceHolder104.Invoke(FileListView))) {
                                if (SingletonHolder61.Invoke(orderedNames[orderIndex], KeyTextGetter.Invoke(DefaultHolder071.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), itemIndex))))) {
                                    // Text and key are saved first, because the item at itemIndex
                                    // is overwritten before the front slot receives them.
                                    swapText = ServiceHolder007.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), itemIndex));
                                    swapKey = KeyTextGetter.Invoke(DefaultHolder071.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), itemIndex)));
                                    Marker019.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), itemIndex), ServiceHolder007.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), targetIndex)));
                                    KeySetter.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), itemIndex), KeyTextGetter.Invoke(DefaultHolder071.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), targetIndex))));
                                    Marker019.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), targetIndex), swapText);
                                    KeySetter.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), targetIndex), swapKey);
                                    // The row's other cells, such as the description, move with it.
                                    for (int cell = 1; cell < FileListView.Items[itemIndex].SubItems.Count; cell++) {
                                        swapText = FileListView.Items[itemIndex].SubItems[cell].Text;
                                        FileListView.Items[itemIndex].SubItems[cell].Text = FileListView.Items[targetIndex].SubItems[cell].Text;
                                        FileListView.Items[targetIndex].SubItems[cell].Text = swapText;
                                    }
                                    ServiceHolder124.Invoke(Marker002.Invoke(ServiceHolder104.Invoke(FileListView), targetIndex), true);
                                    targetIndex++;
                                }
                                itemIndex++;
                            }
                        }
                    }
                } catch {
                }
                // statusText is a field. Besides being stored here, it names the logo image file
                // loaded below.
                statusText = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4383), string.Empty);
                // The window value is read as height, width, y and x, split on the separator that
                // TrySaveConfiguration writes.
                windowValue = ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4392), StringDecryptor.Get(4417));
                windowSeparators = StringDecryptor.Get(4664).ToCharArray();
                windowParts = StringSplitter2.Invoke(windowValue, windowSeparators);
                try {
                    ServiceHolder099.Invoke(heightInput, ServiceHolder144.Invoke(windowParts[0]));
                    ServiceHolder099.Invoke(widthInput, ServiceHolder144.Invoke(windowParts[1]));
                    ServiceHolder099.Invoke(yPositionInput, ServiceHolder144.Invoke(windowParts[2]));
                    ServiceHolder099.Invoke(xPositionInput, ServiceHolder144.Invoke(windowParts[3]));
                } catch {
                    ServiceHolder099.Invoke(heightInput, 0);
                    ServiceHolder099.Invoke(widthInput, 0);
                    ServiceHolder099.Invoke(yPositionInput, 100);
                    ServiceHolder099.Invoke(xPositionInput, 100);
                }
                // The logo is loaded only when this check on the combined path passes. A load
                // failure shows an error dialog naming the path, and loading continues.
                if (Marker122.Invoke(SingletonHolder84.Format(currentFolder, StringDecryptor.Get(1165), statusText))) {
                    try {
                        ServiceHolder132.Invoke(logoPictureBox, ServiceHolder009.Invoke(SingletonHolder84.Format(currentFolder, StringDecryptor.Get(1165), statusText)));
                    } catch {
                        SingletonHolder44.Invoke(this, DialogTitleProvider.Invoke(), Marker094.Invoke(), SingletonHolder71.Invoke(SentinelHolder005.Invoke(), SingletonHolder84.Format(currentFolder, StringDecryptor.Get(1165), statusText)), branolix.Common.Gui.eTaskDialogButtons.OK, branolix.Common.Gui.eSysIcons.Error);
                    }
                }
                TextSetter.Invoke(SearchBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4440), string.Empty));
                CheckedSetter.Invoke(italicCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4461), false));
                CheckedSetter.Invoke(boldCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4480), false));
                CheckedSetter.Invoke(registerCheckBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4513), false));
                TextSetter.Invoke(licenseKeyTextBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4532), string.Empty));
                TextSetter.Invoke(LogBox, ReadSetting(StringDecryptor.Get(3282), StringDecryptor.Get(4567), StringDecryptor.Get(3261)));
                // The reads from here on use a second section of the project file.
                TextSetter.Invoke(discPathTextBox, ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4599), StringDecryptor.Get(3219)));
                titleSuffix = ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4608), string.Empty);
                // The splash image is handled the same way as the logo, with its path built from
                // titleSuffix.
                if (Marker122.Invoke(SingletonHolder84.Format(currentFolder, StringDecryptor.Get(1165), titleSuffix))) {
                    try {
                        ServiceHolder132.Invoke(splashPictureBox, ServiceHolder009.Invoke(SingletonHolder84.Format(currentFolder, StringDecryptor.Get(1165), titleSuffix)));
                    } catch {
                        SingletonHolder44.Invoke(this, DialogTitleProvider.Invoke(), Marker094.Invoke(), SingletonHolder71.Invoke(SentinelHolder005.Invoke(), SingletonHolder84.Format(currentFolder, StringDecryptor.Get(1165), titleSuffix)), branolix.Common.Gui.eTaskDialogButtons.OK, branolix.Common.Gui.eSysIcons.Error);
                    }
                }
                TextSetter.Invoke(commentTextBox, ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4617), string.Empty));
                TextSetter.Invoke(fileNameTextBox, ReadSetting(StringDecryptor.Get(4584), StringDecryptor.Get(4630), string.Empty));
                // These run only if every read succeeded. A freshly loaded project is therefore
                // not flagged as modified.
                settings = null;
                isDirty = false;
            } catch (System.Exception ex) {
                // The slot order is fixed: the form, then the file name, then each local in
                // declaration order. The bare throw keeps the original exception and stack trace
                // for the caller.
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
                throw;
            }
        }
    }
}
