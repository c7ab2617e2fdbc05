/*
 * Drives the main window through project files: a new project, saving and the signing step after
 * it, a full save and reopen of the editor controls, the prompt about unsaved changes on close,
 * reopening from the recent list, and opening from the Open dialog or a drop. EmptyProject and
 * Save are shared with the other test classes. EmptyProject writes a minimal file in its own
 * folder through IniFile. Controls and private fields are reached by name, and the answers for
 * dialogs are given before the click that shows them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// New, save, open and close of a project file, through the main window as the program builds it.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// A project file with only the two ruler values, which Save always writes, in a folder
        /// of its own.
        /// </summary>
        internal static string EmptyProject()
        {
            IniFile ini = new IniFile();
            ini.FilePath = Path.Combine(Ui.NewFolder(), "project.ini");
            // SetValue only changes memory; nothing reaches disk until Save below.
            ini.SetValue(StringDecryptor.Get(3282), StringDecryptor.Get(4175), "400", false);
            ini.SetValue(StringDecryptor.Get(3282), StringDecryptor.Get(4205), "600", false);
            ini.Save();
            // The path is returned after Save, so callers always get a file that exists.
            return ini.FilePath;
        }

        internal static void Save(MainForm form)
        {
            // Saving goes through the save button, so the window's whole save path runs, including
            // the signing step checked in the tests.
            Ui.Click(form, "saveButton");
        }

        private static T C<T>(MainForm form, string name)
        {
            return Ui.Get<T>(form, name);
        }

        [Fact]
        public void ANewProjectResetsTheEditorAndShowsTheHomeTab()
        {
            string path = Path.Combine(Ui.NewFolder(), "new.ini");
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                C<TextBoxX>(form, "discNameTextBox").Text = "left over";
                // Setting FirstRun makes New show FirstRunWarning and clear the flag.
                Properties.Settings.Default.FirstRun = true;
                ui.Answer("OK", "file:" + path);
                Ui.Click(form, "newButton");
                Assert.Equal(Strings.FirstRunWarning, C<WarningBox>(form, "warningBox").Text);
                Assert.False(Properties.Settings.Default.FirstRun);
                Assert.True(Ui.Get<bool>(form, "documentLoaded"));
                Assert.Equal(path, Ui.Get<string>(form, "currentFilePath"));
                // The left over text must be gone, so New resets the editor and does not only
                // change the title.
                Assert.Equal(string.Empty, C<TextBoxX>(form, "discNameTextBox").Text);
                RibbonControl ribbon = C<RibbonControl>(form, "ribbonControl");
                // UpdateRibbonState is called directly with a null sender, after which the home
                // tab must be selected.
                Ui.Call(form, "UpdateRibbonState", null, EventArgs.Empty);
                Assert.Same(C<RibbonTabItem>(form, "homeTab"), ribbon.SelectedRibbonTabItem);
                // The title is filled with the file name only, not the full path, plus a second
                // StringDecryptor string.
                Assert.Equal(string.Format(StringDecryptor.Decrypt(924), "new.ini", StringDecryptor.Decrypt(1070)), ribbon.TitleText);
                form.Close();
            });
        }

        [Fact]
        public void SavingWritesTheChangedFieldsAndRunsTheRefusedSigning()
        {
            string path = EmptyProject();
            string folder = Path.GetDirectoryName(path);
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(path);
                // The disc name start.exe is saved, and signing then looks for that file in the
                // project folder.
                C<TextBoxX>(form, "discNameTextBox").Text = "start.exe";
                Ui.Set(form, "isDirty", true);
                Save(form);
                string saved = File.ReadAllText(path);
                // The key, the separator from StringDecryptor.Get(75) and the value must appear
                // together, compared ordinally. A second key must not be written at all.
                Assert.Contains(StringDecryptor.Get(3305) + StringDecryptor.Get(75) + "start.exe", saved, StringComparison.Ordinal);
                Assert.DoesNotContain(StringDecryptor.Get(3324), saved, StringComparison.Ordinal);
                // A save clears isDirty and puts the file first in the recent list. With no
                // start.exe yet, it shows SigningDataMissing.
                Assert.False(Ui.Get<bool>(form, "isDirty"));
                Assert.Equal(path, Ui.Get<branolix.Common.Gui.MruFilesManager>(form, "mruFiles").Entries[0]);
                Assert.Equal(Strings.SigningDataMissing, C<WarningBox>(form, "warningBox").Text);

                // Once the file exists and a licence is filled in, the next save passes the
                // missing-data check and shows SigningFailed instead.
                File.WriteAllText(folder + StringDecryptor.Get(1165) + "start.exe", "disc");
                Ui.Click(form, "addLicenseButton");
                C<TextBoxX>(form, "descriptionTextBox").Text = "user";
                C<TextBoxX>(form, "sizeTextBox").Text = "key";
                Save(form);
                Assert.Equal(Strings.SigningFailed, C<WarningBox>(form, "warningBox").Text);
                form.Close();
            });
        }

        [Fact]
        public void WhatSaveWritesOpenReadsBack()
        {
            string path = EmptyProject();
            // Each channel differs, so a swapped or dropped channel would not compare equal.
            Color colour = Color.FromArgb(10, 20, 30);
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(path);
                C<TextBoxX>(form, "volumeLabelTextBox").Text = "LABEL";
                C<TextBoxX>(form, "folderTextBox").Text = "pictures";
                C<TextBoxX>(form, "commentTextBox").Text = "comment";
                C<CheckBoxX>(form, "autorunCheckBox").Checked = true;
                C<CheckBoxX>(form, "simulateCheckBox").Checked = false;
                C<ComboBoxEx>(form, "speedComboBox").SelectedItem = C<ComboItem>(form, "speedItemTwo");
                C<ComboBoxEx>(form, "formatComboBox").SelectedItem = C<ComboItem>(form, "formatItemThree");
                C<DoubleInput>(form, "marginInput").Value = 3.5;
                C<IntegerInput>(form, "rulerStepInput").Value = 55;
                C<ComboBoxEx>(form, "languageComboBox").SelectedItem = C<ComboItem>(form, "languageItemFour");
                C<CheckBoxX>(form, "showGridCheckBox").Checked = true;
                C<IntegerInput>(form, "gridHeightInput").Value = 12;
                C<IntegerInput>(form, "gridWidthInput").Value = 8;
                C<IntegerInput>(form, "heightInput").Value = 300;
                C<IntegerInput>(form, "widthInput").Value = 400;
                C<IntegerInput>(form, "yPositionInput").Value = 20;
                C<IntegerInput>(form, "xPositionInput").Value = 30;
                ListViewEx files = C<ListViewEx>(form, "FileListView");
                // Items 2 and then 1 are checked. On reopen those two come first, in list order 1
                // then 2, and the third is unchecked.
                files.Items[2].Checked = true;
                files.Items[1].Checked = true;
                C<ColorPickerButton>(form, "colorPickerButton").SelectedColor = colour;
                Save(form);
                form.Close();

                // A fresh window on the same file shows only what Save wrote.
                MainForm again = Ui.Open(path);
                Assert.Equal("LABEL", C<TextBoxX>(again, "volumeLabelTextBox").Text);
                Assert.Equal("pictures", C<TextBoxX>(again, "folderTextBox").Text);
                Assert.Equal("comment", C<TextBoxX>(again, "commentTextBox").Text);
                Assert.True(C<CheckBoxX>(again, "autorunCheckBox").Checked);
                Assert.False(C<CheckBoxX>(again, "simulateCheckBox").Checked);
                Assert.Same(C<ComboItem>(again, "speedItemTwo"), C<ComboBoxEx>(again, "speedComboBox").SelectedItem);
                Assert.Same(C<ComboItem>(again, "formatItemThree"), C<ComboBoxEx>(again, "formatComboBox").SelectedItem);
                Assert.Equal(3.5, C<DoubleInput>(again, "marginInput").Value);
                Assert.Equal(55, C<IntegerInput>(again, "rulerStepInput").Value);
                Assert.Same(C<ComboItem>(again, "languageItemFour"), C<ComboBoxEx>(again, "languageComboBox").SelectedItem);
                Assert.True(C<CheckBoxX>(again, "showGridCheckBox").Checked);
                // The snap box was never touched and must read false.
                Assert.False(C<CheckBoxX>(again, "snapToGridCheckBox").Checked);
                Assert.Equal(new[] { 12, 8 }, new[] { C<IntegerInput>(again, "gridHeightInput").Value, C<IntegerInput>(again, "gridWidthInput").Value });
                Assert.Equal(new[] { 300, 400, 20, 30 }, new[] { C<IntegerInput>(again, "heightInput").Value, C<IntegerInput>(again, "widthInput").Value, C<IntegerInput>(again, "yPositionInput").Value, C<IntegerInput>(again, "xPositionInput").Value });
                ListViewEx reread = C<ListViewEx>(again, "FileListView");
                // The expected Tags and second-column texts come from the first window's items,
                // which are still held after it closed.
                Assert.Equal(new object[] { files.Items[1].Tag, files.Items[2].Tag }, new[] { reread.Items[0].Tag, reread.Items[1].Tag });
                Assert.Equal(new[] { files.Items[1].SubItems[1].Text, files.Items[2].SubItems[1].Text }, new[] { reread.Items[0].SubItems[1].Text, reread.Items[1].SubItems[1].Text });
                Assert.True(reread.Items[0].Checked && reread.Items[1].Checked && !reread.Items[2].Checked);
                // Compared through ToArgb, because Color equality also compares whether the colour
                // is named.
                Assert.Equal(colour.ToArgb(), C<ColorPickerButton>(again, "colorPickerButton").SelectedColor.ToArgb());
                Assert.False(Ui.Get<bool>(again, "isDirty"));
                again.Close();
            });
        }

        [Fact]
        public void UnsavedChangesAreAskedAboutBeforeClosing()
        {
            string path = EmptyProject();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(path);
                Ui.Set(form, "isDirty", true);
                // Cancelling the prompt leaves the project loaded.
                ui.Answer("Cancel");
                Ui.Click(form, "closeButton");
                Assert.True(Ui.Get<bool>(form, "documentLoaded"));

                // Save is chosen, but a folder stands where the file is written: the close stops.
                string[] choices = Properties.Resources.SaveChangesCommands.Split('|');
                File.Delete(path);
                Directory.CreateDirectory(path);
                // choices[0] is the save command. The later Close answer is for the dialog that
                // follows the failed write.
                ui.Answer(choices[0], "Close");
                Ui.Click(form, "closeButton");
                Assert.True(Ui.Get<bool>(form, "documentLoaded"));
                // The folder is removed so the next round can close normally.
                Directory.Delete(path);

                // choices[1] closes without saving, so the project unloads.
                ui.Answer(choices[1]);
                Ui.Click(form, "closeButton");
                Assert.False(Ui.Get<bool>(form, "documentLoaded"));
                Ui.Call(form, "UpdateRibbonState", null, EventArgs.Empty);
                // With nothing loaded, the home tab is hidden and the title is a bare string. Four
                // dialogs were shown in all: one for Cancel, two for the failed save and one for
                // the last close.
                Assert.False(C<RibbonTabItem>(form, "homeTab").Visible);
                Assert.Equal(StringDecryptor.Decrypt(1087), C<RibbonControl>(form, "ribbonControl").TitleText);
                Assert.Equal(4, ui.Dialogs.Count);
                form.Close();
            });
        }

        [Fact]
        public void ARecentFileThatIsGoneIsDroppedAndAnExistingOneOpens()
        {
            string path = EmptyProject();
            string gone = Path.Combine(Ui.NewFolder(), "gone.ini");
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                branolix.Common.Gui.MruFilesManager recent = Ui.Get<branolix.Common.Gui.MruFilesManager>(form, "mruFiles");
                // gone is added last, so it becomes the first entry in the menu.
                recent.AddFile(path);
                recent.AddFile(gone);
                ItemContainer menu = C<ItemContainer>(form, "exportItemsContainer");
                ui.Answer("Cancel");
                ((ButtonItem)menu.SubItems[0]).RaiseClick();
                // The missing file raises exactly one dialog and is dropped from the list, which
                // leaves path as the first item.
                Assert.DoesNotContain(gone, recent.Entries.Cast<string>());
                Assert.Single(ui.Dialogs);

                ((ButtonItem)menu.SubItems[0]).RaiseClick();
                Assert.Equal(path, Ui.Get<string>(form, "currentFilePath"));
                Assert.True(Ui.Get<bool>(form, "documentLoaded"));
                form.Close();
            });
        }

        [Fact]
        public void AProjectOpensFromTheOpenDialogAndWhenDropped()
        {
            string chosen = EmptyProject();
            string dropped = EmptyProject();
            foreach (string project in new[] { chosen, dropped })
            {
                IniFile ini = new IniFile(project);
                ini.SetValue(StringDecryptor.Get(3282), StringDecryptor.Get(3392), "NAME", false);
                ini.Save();
            }
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                ui.Answer("file:" + chosen);
                Ui.Click(form, "openButton");
                Assert.Equal(chosen, Ui.Get<string>(form, "currentFilePath"));
                Assert.Equal(chosen, Ui.Get<branolix.Common.Gui.MruFilesManager>(form, "mruFiles").Entries[0]);

                // HandleDragDrop is called directly, with the form as sender and a FileDrop
                // holding the second project.
                Ui.Call(form, "HandleDragDrop", form, Drop(dropped));
                Assert.Equal(dropped, Ui.Get<string>(form, "currentFilePath"));
                Assert.True(C<CheckBoxX>(form, "overwriteCheckBox2").Checked && C<TextBoxX>(form, "volumeNameTextBox").Enabled);
                form.Close();
            });
        }

        [Fact]
        public void OnlyTheCheckedFileNameIsAcceptedWhenDropped()
        {
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                // Drag enter accepts Copy only for the file name from
                // StringDecryptor.Decrypt(1142), whatever its folder, and sets None for
                // project.ini.
                DragEventArgs accepted = Drop(Path.Combine("x", StringDecryptor.Decrypt(1142)));
                Ui.Call(form, "HandleDragEnter", form, accepted);
                Assert.Equal(DragDropEffects.Copy, accepted.Effect);
                DragEventArgs refused = Drop(Path.Combine("x", "project.ini"));
                Ui.Call(form, "HandleDragEnter", form, refused);
                Assert.Equal(DragDropEffects.None, refused.Effect);
                form.Close();
            });
        }

        /// <summary>
        /// Wraps one path as FileDrop data with Copy both allowed and preset as the effect, so a
        /// refusal shows up as None in Effect.
        /// </summary>
        private static DragEventArgs Drop(string file)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }
    }
}
