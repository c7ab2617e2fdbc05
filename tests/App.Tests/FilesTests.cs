using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Starter files, copies and the writer tool on a saved project; nothing here starts another
    /// program's window.
    /// </summary>
    public class FilesTests
    {
        [Fact]
        public void TheStarterFilesAreCopiedAfterAYesAndAFailedCopyIsReported()
        {
            InProgramFolder(CopyStarterFiles);
        }

        /// <summary>
        /// Opens a project and runs the scenario. The program folder is the test host's, so the
        /// starter files are put there for the test and removed after it.
        /// </summary>
        private static void InProgramFolder(Action<MainForm, Ui> scenario)
        {
            string templates = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Templates");
            bool put = !Directory.Exists(templates);
            if (put)
            {
                string shipped = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Templates", "new");
                Directory.CreateDirectory(Path.Combine(templates, "new"));
                foreach (string file in Directory.GetFiles(shipped))
                    File.Copy(file, Path.Combine(templates, "new", Path.GetFileName(file)));
            }
            try
            {
                string project = ProjectTests.EmptyProject();
                Ui.Run(ui =>
                {
                    MainForm form = Ui.Open(project);
                    scenario(form, ui);
                    form.Close();
                });
            }
            finally
            {
                if (put)
                    Directory.Delete(templates, true);
            }
        }

        private static void CopyStarterFiles(MainForm form, Ui ui)
        {
            string folder = Path.GetDirectoryName(Ui.Get<string>(form, "currentFilePath"));
            ui.Answer("No");
            Ui.Click(form, "distributeButton");
            Assert.False(Directory.Exists(Path.Combine(folder, "Templates")));

            ui.Answer("Yes", "OK");
            Ui.Click(form, "distributeButton");
            Assert.True(File.Exists(Path.Combine(folder, "Templates", "new", "_Preview.htm")));
            Assert.Contains(Properties.Resources.CopyFilesSuccessText, ui.Dialogs.Last());

            Ui.Get<TextBoxX>(form, "FilterBox").Text = "missing";
            Ui.Get<CheckBoxX>(form, "overwriteCheckBox").Checked = true;
            ui.Answer("Yes", "Cancel");
            Ui.Click(form, "distributeButton");
            Assert.Contains(StringDecryptor.GetString(1257), ui.Dialogs.Last());
        }

        [Fact]
        public void APreviewPageWithoutAFileVersionIsNotCompared()
        {
            string project = ProjectTests.EmptyProject();
            string preview = Path.Combine(Path.GetDirectoryName(project), "_Preview.htm");
            File.WriteAllText(preview, "<html></html>");
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                Ui.Call(form, "CheckFileVersion", preview);
                Assert.Empty(ui.Dialogs);
                form.Close();
            });
        }

        [Fact]
        public void TheListedFilesAreCopiedOnlyIntoAnExistingSubfolder()
        {
            InProgramFolder(CopyListedFiles);
        }

        private static void CopyListedFiles(MainForm form, Ui ui)
        {
            string target = Path.Combine(Path.GetDirectoryName(Ui.Get<string>(form, "currentFilePath")), "disc");
            Ui.Get<TextBoxX>(form, "TargetFolderBox").Text = "disc";
            ui.Answer("OK");
            Ui.Click(form, "copyFilesButton");
            Assert.Contains("The data doesn't exist.", ui.Dialogs.Last());
            Assert.False(Directory.Exists(target));

            Directory.CreateDirectory(target);
            ui.Answer("Ignore");
            Ui.Click(form, "copyFilesButton");
            foreach (string name in new[] { "_Preview.htm", "autorun.inf", "index.htm" })
                Assert.True(File.Exists(Path.Combine(target, "Templates", "new", name)), name);
        }

        [Fact]
        public void AMissingWriterToolIsReported()
        {
            string project = ProjectTests.EmptyProject();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                ui.Answer("OK");
                Ui.Click(form, "downloadButton");
                Assert.Contains("An error had occured.", ui.Dialogs.Single());
                form.Close();
            });
        }
    }
}
