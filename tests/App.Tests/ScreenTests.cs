/*
 * Drives a real MainForm through its controls on Ui's STA thread. Ui.Open builds and shows the
 * form. Ui.Click raises a ribbon item's click or calls a control's OnClick, and C reads the form's
 * private fields by name. Ui's timer answers modal dialogs from the queue that ui.Answer fills,
 * and records each dialog's text in ui.Dialogs for the assertions. Projects come from
 * ProjectTests.EmptyProject. Each test closes its form, and Ui.Run then disposes any form still
 * open.
 */
using System;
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
    /// The editor's screens: pages, fields, styles, help and about, warnings and error reports.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Reads the form's field of that name and casts it to T; a field of another type fails the
        /// cast.
        /// </summary>
        private static T C<T>(MainForm form, string name)
        {
            return Ui.Get<T>(form, name);
        }

        [Fact]
        public void EachPageButtonShowsItsPageAndStaysTheOnlyOneChecked()
        {
            // Each row pairs a button's field name with the tab field that button must select; the
            // pairs are fixed by this table, not by the names.
            string[,] pages =
            {
                { "aboutItem", "dashboardPanelTab" }, { "helpItem", "settingsPanelTab" }, { "exitItem", "helpPanelTab" },
                { "designButton", "homePanelTab" }, { "layoutButton", "tabFifth" }, { "exportButton", "tabSixth" },
                { "recentItemFourButton", "reportsPanelTab" }, { "deleteButton2", "adminPanelTab" }, { "closeItem", "supportPanelTab" }
            };
            string project = ProjectTests.EmptyProject();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                branolix.Common.Gui.TabbedPanel panel = C<branolix.Common.Gui.TabbedPanel>(form, "tabPanel");
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    Ui.Click(form, pages[i, 0]);
                    // After each click, that row's tab is selected, and the inner loop expects
                    // Checked only on the clicked button (j == i).
                    Assert.Same(C<branolix.Common.Gui.TabbedPanelTab>(form, pages[i, 1]), panel.SelectedTab);
                    for (int j = 0; j < pages.GetLength(0); j++)
                        Assert.Equal(i == j, C<ButtonItem>(form, pages[j, 0]).Checked);
                }
                // Marks the project dirty directly and raises the ribbon update as its event
                // would.
                Ui.Set(form, "isDirty", true);
                Ui.Call(form, "UpdateRibbonState", null, EventArgs.Empty);
                Assert.True(C<RibbonTabItem>(form, "homeTab").Visible);
                // The title must equal Decrypt(924) formatted with the file name "project.ini" and
                // Decrypt(1051).
                Assert.Equal(string.Format(StringDecryptor.Decrypt(924), "project.ini", StringDecryptor.Decrypt(1051)), C<RibbonControl>(form, "ribbonControl").TitleText);
                form.Close();
            });
        }

        [Fact]
        public void FieldsAreBrowsedClearedAndTheirInputsFollowTheCheckBoxes()
        {
            string project = ProjectTests.EmptyProject();
            string folder = Path.GetDirectoryName(project);
            Directory.CreateDirectory(Path.Combine(folder, "pictures"));
            // A text file named like a picture serves both as a plain pick and as an image that
            // cannot load.
            string picked = Path.Combine(folder, "pictures", "title.txt");
            File.WriteAllText(picked, "not an image");
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                // With Cancel, the folder box stays empty.
                ui.Answer("Cancel");
                Ui.Click(form, "folderBrowseButton");
                Assert.Equal(string.Empty, C<TextBoxX>(form, "folderTextBox").Text);
                // The "file:" answer types the path into the file dialog and presses Open or Save.
                // The box must then show the path relative to the project folder, and the project
                // must be marked dirty.
                ui.Answer("file:" + picked);
                Ui.Click(form, "folderBrowseButton");
                Assert.Equal(Path.Combine("pictures", "title.txt"), C<TextBoxX>(form, "folderTextBox").Text);
                Assert.True(Ui.Get<bool>(form, "isDirty"));

                // The logo browser gets the text file, so loading fails. The error dialog that
                // follows is answered with Cancel, its text holds ImageLoadErrorHeader, and no
                // image is set.
                ui.Answer("file:" + picked, "Cancel");
                Ui.Click(form, "logoBrowseButton");
                Assert.Contains(Strings.ImageLoadErrorHeader, ui.Dialogs.Last());
                Assert.Null(C<PictureBox>(form, "logoPictureBox").Image);

                C<TextBoxX>(form, "TargetFolderBox").Text = "disc";
                Ui.Click(form, "targetClearButton");
                Assert.Equal(string.Empty, C<TextBoxX>(form, "TargetFolderBox").Text);

                // With all four boxes checked, every input asserted below is enabled; unchecking
                // showRulersCheckBox must then disable all four inputs checked after it.
                C<CheckBoxX>(form, "checkForUpdatesCheckBox").Checked = true;
                C<CheckBoxX>(form, "registerCheckBox").Checked = true;
                C<CheckBoxX>(form, "showGridCheckBox").Checked = true;
                C<CheckBoxX>(form, "overwriteCheckBox2").Checked = true;
                Assert.True(C<IntegerInput>(form, "undoLevelsInput").Enabled && C<IntegerInput>(form, "recentFilesCountInput").Enabled);
                Assert.True(C<TextBoxX>(form, "licenseKeyTextBox").Enabled && C<TextBoxX>(form, "LogBox").Enabled && C<ButtonX>(form, "downloadButton").Enabled);
                Assert.True(C<IntegerInput>(form, "gridHeightInput").Enabled && C<IntegerInput>(form, "gridWidthInput").Enabled);
                Assert.True(C<TextBoxX>(form, "volumeNameTextBox").Enabled);
                C<CheckBoxX>(form, "showRulersCheckBox").Checked = false;
                Assert.False(C<ComboBoxEx>(form, "unitsComboBox").Enabled || C<ComboBoxEx>(form, "languageComboBox").Enabled || C<IntegerInput>(form, "rulerUnitsInput").Enabled || C<IntegerInput>(form, "rulerStepInput").Enabled);
                form.Close();
            });
        }

        [Fact]
        public void EachStyleButtonSwitchesTheLook()
        {
            // Each row pairs a button's field name with the name of the StyleManager.Style value
            // it must set.
            string[,] styles =
            {
                { "blueStyleButton", "Windows7Blue" }, { "copyButton", "Office2010Blue" }, { "blackStyleButton", "Office2010Silver" },
                { "findButton", "Office2010Black" }, { "exitMenuItem", "VisualStudio2010Blue" }, { "exitButton2", "Metro" }
            };
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                PanelEx caption = C<PanelEx>(form, "captionPanel");
                for (int i = 0; i < styles.GetLength(0); i++)
                {
                    // After each click, the global style matches, only that button is checked, and
                    // the caption has a background image for every style except Metro.
                    Ui.Click(form, styles[i, 0]);
                    Assert.Equal(styles[i, 1], StyleManager.Style.ToString());
                    for (int j = 0; j < styles.GetLength(0); j++)
                        Assert.Equal(i == j, C<ButtonItem>(form, styles[j, 0]).Checked);
                    Assert.Equal(styles[i, 1] != "Metro", caption.Style.BackgroundImage != null);
                }
                // The loop ends on Metro, and with it every ribbon tab's text must be upper case.
                Assert.All(C<RibbonControl>(form, "ribbonControl").Items.OfType<RibbonTabItem>(), tab => Assert.Equal(tab.Text.ToUpper(), tab.Text));
                Assert.Equal(C<StyleManager>(form, "styleManager").MetroColorParameters.BaseColor, caption.Style.BackColor.Color);
                form.Close();
            });
        }

        [Fact]
        public void ANumberTypedIsKeptWhenFocusGoesStraightToTheNextNumberBox()
        {
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(ProjectTests.EmptyProject());
                // The layout page holds the grid inputs, and checking showGridCheckBox enables
                // them.
                Ui.Click(form, "layoutButton");
                C<CheckBoxX>(form, "showGridCheckBox").Checked = true;
                form.Activate();
                // The test reaches into the input's child controls (index 0, then 1) to type raw
                // text. Focus then moves straight to the height input, and the 8 must still reach
                // Value. DoEvents lets the focus messages run before the check.
                Control width = C<IntegerInput>(form, "gridWidthInput").Controls[0];
                width.Focus();
                width.Controls[1].Text = "8";
                C<IntegerInput>(form, "gridHeightInput").Controls[0].Focus();
                Application.DoEvents();
                Assert.Equal(8, C<IntegerInput>(form, "gridWidthInput").Value);
                form.Close();
            });
        }

        [Fact]
        public void TheAboutDialogsAndTheVersionReportShow()
        {
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                // No answers are queued, so the timer cancels each of the three dialogs. The
                // version text must appear in the second and third.
                Ui.Click(form, "aboutButton");
                Ui.Click(form, "contactButton");
                Ui.Click(form, "versionItem");
                Assert.Equal(3, ui.Dialogs.Count);
                Assert.All(ui.Dialogs.Skip(1), text => Assert.Contains("6.0.0", text));
                form.Close();
            });
        }

        [Fact]
        public void TheWarningBarHidesAfterThirteenTicksOrWhenClosed()
        {
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                WarningBox warning = C<WarningBox>(form, "warningBox");
                warning.Text = "first";
                // Setting a text shows the bar, and after the second text DelayTimer must be
                // running.
                Assert.True(warning.Visible);
                warning.Text = "second";
                Assert.True(C<Timer>(form, "DelayTimer").Enabled);
                // The tick handler is called directly: after 12 ticks the bar still shows, and the
                // 13th hides it and stops the timer.
                for (int tick = 1; tick <= 12; tick++)
                    Ui.Call(form, "OnIdleTimerTick", form, EventArgs.Empty);
                Assert.True(warning.Visible);
                Ui.Call(form, "OnIdleTimerTick", form, EventArgs.Empty);
                Assert.False(warning.Visible);
                Assert.False(C<Timer>(form, "DelayTimer").Enabled);

                warning.Text = "third";
                // A new text shows the bar again, and the last button among its controls closes
                // it.
                warning.Controls.OfType<Button>().Last().PerformClick();
                Assert.False(warning.Visible);
                form.Close();
            });
        }

        /// <summary>
        /// The list picker reads its entries from hidden resources, which are not restored, so
        /// opening it throws; the window's message loop hands that to Program's handler.
        /// </summary>
        [Fact]
        public void AnErrorInAHandlerIsReportedWithItsReportAttached()
        {
            // The report's file name is whatever Decrypt returns for 5268, under the temp folder.
            string report = Path.Combine(Path.GetTempPath(), StringDecryptor.Decrypt(5268));
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                // Ui.Call rethrows the inner exception as it was, so Record.Exception sees the
                // original type, not TargetInvocationException.
                Exception error = Record.Exception(() => Ui.Click(form, "sourceChooseButton"));
                Assert.IsType<System.Resources.MissingManifestResourceException>(error);
                ui.Answer("Close");
                // The handler gets the recorded exception as the thread-exception event would
                // deliver it. Its single dialog, answered with Close, must name the report's path.
                Ui.Call(typeof(Program), "OnThreadException", form, new System.Threading.ThreadExceptionEventArgs(error));
                Assert.Contains(report, ui.Dialogs.Single());
                form.Close();
            });
            // The report is read after Ui.Run returns. It must name the exception type and hold a
            // "Locals:" section.
            string written = File.ReadAllText(report);
            Assert.Contains("MissingManifestResourceException", written);
            Assert.Contains("Locals:", written);
        }
    }
}
