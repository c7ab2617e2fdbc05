/*
 * Starts the program from outside the window. One test runs Program.Main on Ui's STA thread, and a
 * timer inside its message loop hands the first visible MainForm to Observe before the window
 * closes. The other test keeps a window open and launches the same assembly under mono with a
 * project path, then waits for the running window to take that path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The program's start as Program.Main runs it, and a second start handing over its file.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void TheProgramOpensItsWindowWithTheStartPage()
        {
            string seen = null;
            Ui.Run(ui => seen = Ui.RunProgram(Observe));
            // Expected: the first ribbon tab is selected, the start page shows and holds the
            // browser, no AlphaForm is visible, and exactly two ribbon tabs are visible.
            Assert.Equal("start tab, start page, browser, splash closed, 2 tabs", seen);
        }

        /// <summary>
        /// Each check becomes a word, so one failed comparison shows every state at once.
        /// </summary>
        private static string Observe(MainForm form)
        {
            RibbonControl ribbon = Ui.Get<RibbonControl>(form, "ribbonControl");
            branolix.Common.Gui.TabbedPanelTab startPage = Ui.Get<branolix.Common.Gui.TabbedPanelTab>(form, "mainPanelTab");
            return string.Join(", ", new[]
            {
                ribbon.SelectedRibbonTabItem == Ui.Get<RibbonTabItem>(form, "firstRibbonTab") ? "start tab" : "other tab",
                Ui.Get<branolix.Common.Gui.TabbedPanel>(form, "tabPanel").SelectedTab == startPage ? "start page" : "other page",
                Ui.Get<WebBrowser>(form, "browser").Parent == startPage ? "browser" : "no browser",
                Application.OpenForms.OfType<branolix.Common.Gui.AlphaForm>().Any(f => f.Visible) ? "splash open" : "splash closed",
                ribbon.Items.OfType<RibbonTabItem>().Count(t => t.Visible) + " tabs"
            });
        }

        [Fact]
        public void ASecondStartHandsItsFileToTheRunningWindowAndEnds()
        {
            string project = ProjectTests.EmptyProject();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open();
                ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(MainForm).Assembly.Location + "\" \"" + project + "\"");
                start.UseShellExecute = false;
                using (Process second = Process.Start(start))
                {
                    // Messages are pumped while waiting up to 60 seconds, so the open window can
                    // take the handover; the second process must have exited by then.
                    DateTime until = DateTime.Now.AddSeconds(60);
                    while (!second.HasExited && DateTime.Now < until)
                        Application.DoEvents();
                    Assert.True(second.HasExited);
                }
                // The handover can arrive after the process ends, so currentFilePath is polled for
                // up to 5 more seconds.
                DateTime wait = DateTime.Now.AddSeconds(5);
                while (Ui.Get<string>(form, "currentFilePath") != project && DateTime.Now < wait)
                    Application.DoEvents();
                Assert.Equal(project, Ui.Get<string>(form, "currentFilePath"));
                form.Close();
            });
        }
    }
}
