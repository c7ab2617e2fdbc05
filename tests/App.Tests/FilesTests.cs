/*
 * Exercises the main window's file actions on a saved project: copying the starter files, copying
 * listed files into a subfolder, handing the project folder, help and prerequisites to the system
 * handler, reloading a project edited elsewhere, and starting the writer tool. Each test opens the
 * window on a fresh file from ProjectTests.EmptyProject and closes it in the same run. Tests that
 * need starter files go through InProgramFolder, which adds a Templates folder beside the host
 * executable only when none is there and removes it afterwards. Outcomes are judged by files on
 * disk, the handler's log lines and the text of the dialogs shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Starter files, copies, the writer tool and what is handed to the system's handler, on a
    /// saved project. A logging xdg-open stands for the handler, so no other window opens.
    /// </summary>
    public class FilesTests
    {
        [Fact]
        public void TheStarterFilesAreCopiedIntoTheProjectFolderForPreviewAndAFailedCopyIsReported()
        {
            // Runs inside InProgramFolder, so the three starter files checked below exist to be
            // copied.
            InProgramFolder(CopyStarterFiles);
        }

        /// <summary>
        /// Opens a project and runs the scenario. The program folder is the test host's, so the
        /// starter files are put there for the test and removed after it.
        /// </summary>
        private static void InProgramFolder(Action<MainForm, Ui> scenario)
        {
            // Application.ExecutablePath is the test host's executable, so Templates is looked for
            // next to it and not next to the program's assembly.
            string templates = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Templates");
            // put records whether this test creates the folder. An existing Templates folder is
            // used as it is and is never deleted.
            bool put = !Directory.Exists(templates);
            if (put)
            {
                // The files come from Templates/new beside the program's assembly. Only that
                // folder's own files are copied; any subfolders of it are not.
                string shipped = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Templates", "new");
                // One CreateDirectory call makes both templates and its new child.
                Directory.CreateDirectory(Path.Combine(templates, "new"));
                foreach (string file in Directory.GetFiles(shipped))
                    File.Copy(file, Path.Combine(templates, "new", Path.GetFileName(file)));
            }
            // The finally also runs when the scenario's asserts fail, so a folder created here
            // does not outlive the test.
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
                // The delete is recursive, so the new subfolder and its copied files go with it.
                if (put)
                    Directory.Delete(templates, true);
            }
        }

        /// <summary>
        /// Three rounds on the distribute button: declined, accepted, and accepted again with a
        /// filter that matches nothing and overwrite on. The folder comes from the currentFilePath
        /// field, so the copies land next to project.ini.
        /// </summary>
        private static void CopyStarterFiles(MainForm form, Ui ui)
        {
            string folder = Path.GetDirectoryName(Ui.Get<string>(form, "currentFilePath"));
            // The log path is taken before any click, so the single line expected after
            // bringToFrontButton is the preview page.
            string log = Ui.Handler();
            // Declining the first prompt must leave the project folder without a preview page.
            ui.Answer("No");
            Ui.Click(form, "distributeButton");
            Assert.False(File.Exists(Path.Combine(folder, "_Preview.htm")));

            // Yes confirms the copy and OK dismisses the report, which must be the last dialog and
            // carry the success text.
            ui.Answer("Yes", "OK");
            Ui.Click(form, "distributeButton");
            foreach (string name in new[] { "_Preview.htm", "autorun.inf", "index.htm" })
                Assert.True(File.Exists(Path.Combine(folder, name)), name);
            Assert.Contains(Properties.Resources.CopyFilesSuccessText, ui.Dialogs.Last());
            // The dialog count is kept so the next click can be shown to open no dialog of its
            // own.
            int shown = ui.Dialogs.Count;
            Ui.Click(form, "bringToFrontButton");
            Assert.Equal(new[] { Path.Combine(folder, "_Preview.htm") }, Ui.Lines(log));
            Assert.Equal(shown, ui.Dialogs.Count);

            // The filter missing matches none of the starter files. With overwrite on, this copy
            // is expected to end in the message from StringDecryptor.GetString(1257).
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
                // CheckFileVersion is private and is called by name with the page's path. A bare
                // html page must produce no dialog.
                Ui.Call(form, "CheckFileVersion", preview);
                Assert.Empty(ui.Dialogs);
                form.Close();
            });
        }

        [Fact]
        public void TheListedFilesAreCopiedOnlyIntoAnExistingSubfolder()
        {
            // Runs in the program folder so there are starter files to copy.
            InProgramFolder(CopyListedFiles);
        }

        private static void CopyListedFiles(MainForm form, Ui ui)
        {
            // The target is the disc subfolder of the project folder, named by a relative path in
            // TargetFolderBox.
            string target = Path.Combine(Path.GetDirectoryName(Ui.Get<string>(form, "currentFilePath")), "disc");
            Ui.Get<TextBoxX>(form, "TargetFolderBox").Text = "disc";
            // While the subfolder is absent, the copy is refused with a message and the folder is
            // not created.
            ui.Answer("OK");
            Ui.Click(form, "copyFilesButton");
            Assert.Contains("The data doesn't exist.", ui.Dialogs.Last());
            Assert.False(Directory.Exists(target));

            Directory.CreateDirectory(target);
            // Once the folder exists, the files must arrive under Templates/new inside it, keeping
            // their path below the program folder.
            ui.Answer("Ignore");
            Ui.Click(form, "copyFilesButton");
            foreach (string name in new[] { "_Preview.htm", "autorun.inf", "index.htm" })
                Assert.True(File.Exists(Path.Combine(target, "Templates", "new", name)), name);
        }

        [Fact]
        public void TheProjectFolderHelpAndPrerequisitesAreHandedToTheSystem()
        {
            string project = ProjectTests.EmptyProject();
            string log = Ui.Handler();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                // The help path is read from the DefaultFileName field and a file is written there
                // for the help item to hand on. The finally removes it.
                string help = Ui.Get<string>(form, "DefaultFileName");
                File.WriteAllText(help, "help");
                try
                {
                    Ui.Click(form, "openFolderItem");
                    Ui.Lines(log);
                    Ui.Click(form, "helpContentsItem");
                    // The handler's lines arrive asynchronously, so each count is awaited before
                    // the next click. This keeps the three lines in the order asserted below.
                    Ui.WaitFor(() => Ui.Lines(log).Length == 2);
                    Ui.Click(form, "prerequisitesItem");
                    Ui.WaitFor(() => Ui.Lines(log).Length == 3);
                    Assert.Equal(new[] { Path.GetDirectoryName(project), help, Properties.Resources.PrerequisitesLink }, Ui.Lines(log));
                    Assert.Empty(ui.Dialogs);
                }
                finally
                {
                    File.Delete(help);
                }
                form.Close();
            });
        }

        [Fact]
        public void AProjectFileEditedElsewhereIsReloadedOrKeptAsChosen()
        {
            string project = ProjectTests.EmptyProject();
            string log = Ui.Handler();
            // StartupCommands is one resource string with the choices separated by |. Order
            // matters, because only choices[0] is expected to reload the file.
            string[] choices = Properties.Resources.StartupCommands.Split('|');
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                TextBoxX name = Ui.Get<TextBoxX>(form, "discNameTextBox");
                foreach (string choice in choices)
                {
                    name.Text = "before";
                    Ui.Set(form, "isDirty", true);
                    ProjectTests.Save(form);
                    int shown = ui.Dialogs.Count;
                    ui.Answer(choice);
                    Ui.Click(form, "editModeButton");
                    // The wait ends once a new dialog appears after the click. That dialog must
                    // carry the startup instruction.
                    Ui.WaitFor(() => ui.Dialogs.Count > shown);
                    Assert.Contains(Properties.Resources.StartupInstruction, ui.Dialogs.Last());
                    // Only the first choice picks up the name changed outside the program; any
                    // other choice keeps before.
                    Assert.Equal(choice == choices[0] ? "after" : "before", name.Text);
                }
                // Each round hands the project file itself to the handler, so the log holds one
                // identical line per round.
                Assert.Equal(new[] { project, project }, Ui.Lines(log));
                form.Close();
            });
        }

        [Fact]
        public void TheWriterToolGetsTheProjectFolderAndTheLogAsTwoArguments()
        {
            // The click handler is private, so it is found by name and its IL is searched for the
            // tool path it starts.
            MethodInfo click = typeof(MainForm).GetMethod("HandleLaunchToolClick", BindingFlags.Instance | BindingFlags.NonPublic);
            byte[] il = click.GetMethodBody().GetILAsByteArray();
            // The tool's path is the handler's first string literal (ldstr, then a string token).
            int at = Enumerable.Range(0, il.Length - 4).First(i => il[i] == 0x72 && il[i + 4] == 0x70);
            // The four token bytes after the opcode are read as an Int32 and resolved through the
            // method's module to the literal. Its backslashes are turned into the platform
            // separator.
            string relative = click.Module.ResolveString(BitConverter.ToInt32(il, at + 1)).Replace('\\', Path.DirectorySeparatorChar);
            // If the literal starts with a separator, Path.Combine would treat it as rooted and
            // drop the folder; plain concatenation keeps the folder.
            string writer = Path.GetDirectoryName(Application.ExecutablePath) + relative;
            string tool = Path.GetDirectoryName(writer);
            // The tool's folder is made for this test, and the finally deletes it together with
            // the script and its args file.
            Directory.CreateDirectory(tool);
            try
            {
                // The script writes each argument on its own line to args beside itself, so the
                // exact argument list can be compared.
                Ui.Script(writer, "for a in \"$@\"; do echo \"$a\"; done > \"$(dirname \"$0\")/args\"");
                // The space in My Disc checks that the folder arrives as one argument and is not
                // split in two.
                string folder = Path.Combine(Ui.NewFolder(), "My Disc");
                Directory.CreateDirectory(folder);
                string project = Path.Combine(folder, "project.ini");
                File.Copy(ProjectTests.EmptyProject(), project);
                Ui.Run(ui =>
                {
                    MainForm form = Ui.Open(project);
                    // With registerCheckBox on, the log name out is expected as the second
                    // argument, after the project folder.
                    Ui.Get<CheckBoxX>(form, "registerCheckBox").Checked = true;
                    Ui.Get<TextBoxX>(form, "LogBox").Text = "out";
                    Ui.Click(form, "downloadButton");
                    Assert.Equal(new[] { folder, "out" }, Ui.Lines(Path.Combine(tool, "args")));
                    Assert.Empty(ui.Dialogs);
                    form.Close();
                });
            }
            finally
            {
                Directory.Delete(tool, true);
            }
        }

        [Fact]
        public void AMissingWriterToolIsReported()
        {
            string project = ProjectTests.EmptyProject();
            Ui.Run(ui =>
            {
                MainForm form = Ui.Open(project);
                ui.Answer("OK");
                // With no tool file present, the click must end in exactly one dialog carrying the
                // error text.
                Ui.Click(form, "downloadButton");
                Assert.Contains("An error had occured.", ui.Dialogs.Single());
                form.Close();
            });
        }
    }
}
