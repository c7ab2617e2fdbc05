using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// Runs window tests on a thread of their own, answers the modal dialogs that the program
    /// opens, and reaches the form's private members.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly Queue<string> answers = new Queue<string>();
        private readonly Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>The texts of every dialog answered, in order.</summary>
        public readonly List<string> Dialogs = new List<string>();

        public static void Run(Action<Ui> body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (Ui ui = new Ui())
                    {
                        body(ui);
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("the window test did not end");
            if (failure != null)
                throw new Exception("window test failed", failure);
        }

        private Ui()
        {
            timer.Interval = 100;
            timer.Tick += delegate { AnswerOpenDialog(); };
            timer.Start();
        }

        /// <summary>The next modal dialog is answered with the button of this text.</summary>
        public void Answer(params string[] buttonTexts)
        {
            foreach (string text in buttonTexts)
                answers.Enqueue(text);
        }

        private void AnswerOpenDialog()
        {
            // A dialog just answered may still show for a moment; a file dialog shows the same
            // form again later.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !(answered.ContainsKey(f) && DateTime.Now - answered[f] < TimeSpan.FromSeconds(1)));
            if (dialog == null)
                return;
            answered[dialog] = DateTime.Now;
            Dialogs.Add(string.Join("\n", Texts(dialog)));
            string answer = answers.Count > 0 ? answers.Dequeue() : null;
            if (answer != null && answer.StartsWith("file:"))
            {
                // The framework's file dialog: type the name, then press its Save or Open button.
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer.Substring(5);
                answer = Controls(dialog).OfType<Button>().Select(b => b.Text.Replace("&", "")).First(t => t == "Save" || t == "Open");
            }
            Button button = Controls(dialog).OfType<Button>().FirstOrDefault(b => answer != null && b.Text.Replace("&", "") == answer);
            if (button != null)
                button.PerformClick();
            else
                dialog.DialogResult = DialogResult.Cancel;
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }

        private static IEnumerable<string> Texts(Form dialog)
        {
            yield return dialog.Text;
            // The framework's own message box draws its text instead of holding it in a control.
            if (dialog.GetType().Namespace == typeof(Form).Namespace)
                foreach (FieldInfo field in dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    if (field.FieldType == typeof(string))
                        yield return (string)field.GetValue(dialog);
            foreach (Control control in Controls(dialog))
                if (!string.IsNullOrEmpty(control.Text))
                    yield return control.Text;
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        /// <summary>
        /// Runs Program.Main and hands the main window to the scenario from its message loop once
        /// it shows; the window closes after it. Returns what the scenario returned.
        /// </summary>
        public static string RunProgram(Func<MainForm, string> scenario)
        {
            string result = null;
            System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer();
            driver.Interval = 200;
            driver.Tick += delegate
            {
                MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                driver.Stop();
                result = scenario(form);
                form.BeginInvoke(new MethodInvoker(form.Close));
            };
            driver.Start();
            Call(typeof(Program), "Main", (object)new string[0]);
            driver.Dispose();
            return result;
        }

        /// <summary>Builds the main window as Program does and shows it.</summary>
        public static MainForm Open(params string[] args)
        {
            MainForm form = new MainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks the form's ribbon item or control of this field name.</summary>
        public static void Click(object form, string name)
        {
            object target = Get<object>(form, name);
            if (target is DevComponents.DotNetBar.BaseItem)
                ((DevComponents.DotNetBar.BaseItem)target).RaiseClick();
            else
                Call(target, "OnClick", EventArgs.Empty);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Field(target.GetType(), name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target.GetType(), name).SetValue(target, value);
        }

        private static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Puts a logging xdg-open first on PATH, standing for the desktop's handler, and gives
        /// back the file that it writes each path or link to. In a project file handed to it,
        /// it changes "before" to "after", as an editor would.
        /// </summary>
        public static string Handler()
        {
            string folder = NewFolder();
            Script(Path.Combine(folder, "xdg-open"), "echo \"$1\" >> \"$(dirname \"$0\")/log\"\ncase \"$1\" in *.ini) sed -i s/before/after/ \"$1\";; esac");
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            return Path.Combine(folder, "log");
        }

        /// <summary>Writes an executable shell script.</summary>
        public static void Script(string path, string body)
        {
            File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
            using (System.Diagnostics.Process chmod = System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\""))
                chmod.WaitForExit();
        }

        /// <summary>The lines of a file that another process writes, once it has some.</summary>
        public static string[] Lines(string path)
        {
            WaitFor(() => File.Exists(path) && new FileInfo(path).Length > 0);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        /// <summary>Runs the message loop until the condition holds, for at most 20 seconds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>A new empty folder under the temp folder.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "app-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
