/*
 * Drives the licence list in the main window: adding, editing, selecting and removing entries,
 * restoring entries and options after a second window opens, the command-line signing run, and the
 * text form entries are saved in. Entries are ComboBoxItems in mediaTypeComboBox whose Tag joins
 * the description and size with Field. In the saved string each entry has a leading name before
 * those two fields, and entries are joined with Entry. ClearSettings puts the shared
 * Properties.Settings.Default into a known state first, since every window in a run reads the same
 * settings.
 */
using System;
using System.IO;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Licence entries, the settings kept between starts, and signing from the command line.
    /// </summary>
    public class LicenceTests
    {
        /// <summary>
        /// Field and Entry are read once from StringDecryptor, so the asserts build the same
        /// strings the program writes.
        /// </summary>
        private static readonly string Field = StringDecryptor.Decrypt(4711);
        private static readonly string Entry = StringDecryptor.Decrypt(4714);

        /// <summary>
        /// Passes the name straight to Ui.Get. It only shortens the many control lookups in this
        /// class.
        /// </summary>
        private static T C<T>(MainForm form, string name)
        {
            return Ui.Get<T>(form, name);
        }

        /// <summary>Types into the two boxes and applies the edit, as a person does.</summary>
        private static void Edit(MainForm form, string description, string size)
        {
            TextBoxX descriptionBox = C<TextBoxX>(form, "descriptionTextBox");
            descriptionBox.Text = description;
            C<TextBoxX>(form, "sizeTextBox").Text = size;
            // Modified is set after the texts, and the two handlers are then called directly in
            // the order typing and clicking would raise them.
            descriptionBox.Modified = true;
            Ui.Call(form, "UpdateSubmitState", descriptionBox, EventArgs.Empty);
            Ui.Call(C<ButtonX>(form, "SubmitButton"), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Settings are set in memory only; with UpgradeRequired cleared, the first window's load
        /// does not reload them from a fresh user.config.
        /// </summary>
        private static void ClearSettings()
        {
            Properties.Settings.Default.UpgradeRequired = false;
            Properties.Settings.Default.RecentFiles = string.Empty;
            Properties.Settings.Default.MediaTypeIndex = -1;
            Properties.Settings.Default.MruFiles = null;
            Properties.Settings.Default.Overwrite = false;
            Properties.Settings.Default.RibbonExpanded = true;
            Properties.Settings.Default.Style = eStyle.Office2010Blue;
            Properties.Settings.Default.QatLayout = string.Empty;
        }

        [Fact]
        public void AnEntryIsAddedEditedSelectedAndRemoved()
        {
            ClearSettings();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                ComboBoxEx entries = C<ComboBoxEx>(form, "mediaTypeComboBox");
                // Two adds give two entries, with the second selected and its text ending in its
                // number, 2.
                Ui.Click(form, "addLicenseButton");
                Ui.Click(form, "addLicenseButton");
                Assert.Equal(2, entries.Items.Count);
                Assert.Equal(1, entries.SelectedIndex);
                Assert.EndsWith("2", entries.Text);

                // The edit rewrites the selected entry's Tag in place instead of adding a third
                // entry.
                Edit(form, "user", "key");
                Assert.Equal(2, entries.Items.Count);
                Assert.Equal("user" + Field + "key", ((ComboBoxItem)entries.Items[1]).Tag);

                // Changing the selection refills the boxes from that entry's Tag. The unedited
                // first entry shows an empty description.
                entries.SelectedIndex = 0;
                Assert.Equal(string.Empty, C<TextBoxX>(form, "descriptionTextBox").Text);
                entries.SelectedIndex = 1;
                Assert.Equal("user", C<TextBoxX>(form, "descriptionTextBox").Text);
                Assert.Equal("key", C<TextBoxX>(form, "sizeTextBox").Text);
                // Filled fields still leave the status at NoLicense.
                Assert.Equal(Strings.NoLicense, C<LabelItem>(form, "statusLabel").Text);

                // Removing selects the entry before it. Removing the last one empties the list,
                // disables the description box and clears the size.
                Ui.Click(form, "removeLicenseButton");
                Assert.Equal(1, entries.Items.Count);
                Assert.Equal(0, entries.SelectedIndex);
                Ui.Click(form, "removeLicenseButton");
                Assert.Empty(entries.Items);
                Assert.False(C<TextBoxX>(form, "descriptionTextBox").Enabled);
                Assert.Equal(string.Empty, C<TextBoxX>(form, "sizeTextBox").Text);
                form.Close();
            });
        }

        [Fact]
        public void EntriesRecentFilesAndOptionsComeBackAfterARestart()
        {
            ClearSettings();
            string project = ProjectTests.EmptyProject();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                Ui.Click(form, "addLicenseButton");
                Edit(form, "first", "one");
                Ui.Click(form, "addLicenseButton");
                Edit(form, "second", "two");
                C<CheckBoxX>(form, "overwriteCheckBox").Checked = true;
                RibbonControl ribbon = C<RibbonControl>(form, "ribbonControl");
                // The expanded height is kept so the collapsed ribbon can be shown shorter and
                // then restored exactly.
                int height = ribbon.Height;
                ribbon.Expanded = false;
                ribbon.QatLayout = "layout";
                // After the second window opens, StyleManager reports Metro and this button is
                // checked, although ClearSettings set Office2010Blue.
                Ui.Click(form, "exitButton2");
                // The project is added to the recent list before Close, so only the close can have
                // stored it for the next window.
                Ui.Get<branolix.Common.Gui.MruFilesManager>(form, "mruFiles").AddFile(project);
                string[] texts = C<ComboBoxEx>(form, "mediaTypeComboBox").Items.Cast<ComboBoxItem>().Select(i => i.Text).ToArray();
                form.Close();

                MainForm again = Ui.Open();
                ComboBoxEx entries = C<ComboBoxEx>(again, "mediaTypeComboBox");
                Assert.Equal(texts, entries.Items.Cast<ComboBoxItem>().Select(i => i.Text).ToArray());
                Assert.Equal(new object[] { "first" + Field + "one", "second" + Field + "two" }, entries.Items.Cast<ComboBoxItem>().Select(i => i.Tag).ToArray());
                // The entry selected at close is selected again and fills the description box.
                Assert.Equal(1, entries.SelectedIndex);
                Assert.Equal("second", C<TextBoxX>(again, "descriptionTextBox").Text);
                Assert.True(C<CheckBoxX>(again, "overwriteCheckBox").Checked);
                RibbonControl collapsed = C<RibbonControl>(again, "ribbonControl");
                Assert.False(collapsed.Expanded);
                Assert.True(collapsed.Height < height);
                // The first item of the ribbon header's context menu expands the ribbon back to
                // its kept height.
                Ui.Get<System.Windows.Forms.Control>(collapsed, "header").ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal(height, collapsed.Height);
                Assert.Equal("layout", collapsed.QatLayout);
                Assert.Equal(eStyle.Metro, StyleManager.Style);
                Assert.True(C<ButtonItem>(again, "exitButton2").Checked);
                Assert.Equal(project, Ui.Get<branolix.Common.Gui.MruFilesManager>(again, "mruFiles").Entries[0]);
                again.Close();
            });
        }

        [Fact]
        public void TheCommandLineSigningRunEndsInTheRefusalAndCloses()
        {
            string project = ProjectTests.EmptyProject();
            string folder = Path.GetDirectoryName(project);
            IniFile ini = new IniFile(project);
            // start.exe is written under keys read from StringDecryptor, so the signing run has a
            // file name to look for.
            ini.SetValue(StringDecryptor.Get(3282), StringDecryptor.Get(3305), "start.exe", false);
            ini.Save();
            ClearSettings();
            // One saved entry named Licence with user and key, selected at index 0, gives the run
            // a licence to sign with.
            Properties.Settings.Default.RecentFiles = "Licence" + Field + "user" + Field + "key";
            Properties.Settings.Default.MediaTypeIndex = 0;
            string sign = StringDecryptor.Decrypt(18571);
            Ui.Run(ui =>
            {
                ui.Answer("OK");
                // The sign argument opens the window straight into signing. Without the start.exe
                // file it reports SignDataMissing, and the window ends closed or hidden.
                MainForm form = Ui.Open(project, sign);
                Assert.Contains(Properties.Resources.SignDataMissing, ui.Dialogs.Last());
                Assert.True(form.IsDisposed || !form.Visible);

                // With the file in place, the run gets past the missing-data check and fails with
                // a message naming the entry, Licence.
                File.WriteAllText(folder + StringDecryptor.Decrypt(1165) + "start.exe", "disc");
                ui.Answer("OK");
                MainForm signing = Ui.Open(project, sign);
                Assert.Contains(string.Format(Properties.Resources.SignFailed, "Licence"), ui.Dialogs.Last());
                Assert.True(signing.IsDisposed || !signing.Visible);
            });
            // Clearing again keeps the entry put in RecentFiles here out of later tests.
            ClearSettings();
        }

        [Fact]
        public void SavedEntriesAreReadBackFieldByField()
        {
            ClearSettings();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                // For a, b, c and d, e, f, each Tag keeps only the last two fields.
                // BuildRecentFilesList still returns the whole string, so the leading names a and
                // d are kept apart from the Tags.
                Ui.Call(form, "AddRecentFiles", "a" + Field + "b" + Field + "c" + Entry + "d" + Field + "e" + Field + "f");
                ComboBoxEx entries = C<ComboBoxEx>(form, "mediaTypeComboBox");
                Assert.Equal(new object[] { "b" + Field + "c", "e" + Field + "f" }, entries.Items.Cast<ComboBoxItem>().Select(i => i.Tag).ToArray());
                Assert.Equal("a" + Field + "b" + Field + "c" + Entry + "d" + Field + "e" + Field + "f", Ui.Call(form, "BuildRecentFilesList"));
                // An empty string clears every entry.
                Ui.Call(form, "AddRecentFiles", string.Empty);
                Assert.Empty(entries.Items);
                form.Close();
            });
        }

        [Fact]
        public void TheLicenceStandInAnswersNoLicenceWhetherOrNotTheFieldsAreFilled()
        {
            ClearSettings();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                Ui.Click(form, "addLicenseButton");
                CheckBoxX tips = C<CheckBoxX>(form, "tipsCheckBox");
                // Runs once with an empty size and once with a filled one, checking the tips box
                // before each pass.
                foreach (string size in new[] { string.Empty, "key" })
                {
                    C<TextBoxX>(form, "descriptionTextBox").Text = "user";
                    C<TextBoxX>(form, "sizeTextBox").Text = size;
                    tips.Checked = true;
                    // In both passes the status reads NoLicense, the tips box ends unchecked, and
                    // the list shows AppTitle2.
                    Ui.Call(form, "UpdateModeSelection");
                    Assert.Equal(Strings.NoLicense, C<LabelItem>(form, "statusLabel").Text);
                    Assert.False(tips.Checked);
                    Assert.Equal(C<ComboBoxEx>(form, "mediaTypeComboBox").Text, MainForm.AppTitle2);
                }
                form.Close();
            });
        }
    }
}
