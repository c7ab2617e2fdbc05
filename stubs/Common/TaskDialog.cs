// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    [Flags]
    public enum eTaskDialogButtons
    {
        None = 0,
        OK = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32,
        Ignore = 64,
        YesNo = Yes | No,
        RetryCancel = Retry | Cancel
    }

    public enum eSysIcons
    {
        None,
        Error,
        Information,
        Question,
        Warning
    }

    /// <summary>
    /// The one message/command dialog: a modal Form (Name "TaskDialog") built at call time with the
    /// title as caption, the instruction in bold, the content below it, and buttons or commands.
    /// </summary>
    public static class TaskDialog
    {
        private const int DialogWidth = 460;
        private const int Margin = 12;

        /// <summary>State of the verification check box of the last dialog (false when it had none).</summary>
        public static bool VerificationChecked { get; set; }

        public static DialogResult MessageBox(IWin32Window owner, string title, string instruction, string content,
                                              eTaskDialogButtons buttons, eSysIcons icon)
        {
            return MessageBox(owner, title, instruction, content, null, null, null, buttons, icon, eSysIcons.None);
        }

        public static DialogResult MessageBox(IWin32Window owner, string title, string instruction, string content,
                                              string expandedInfo, string footer, string verificationText,
                                              eTaskDialogButtons buttons, eSysIcons mainIcon, eSysIcons footerIcon)
        {
            List<Button> row = new List<Button>();
            AddButton(row, buttons, eTaskDialogButtons.OK, "OK", DialogResult.OK);
            AddButton(row, buttons, eTaskDialogButtons.Yes, "Yes", DialogResult.Yes);
            AddButton(row, buttons, eTaskDialogButtons.No, "No", DialogResult.No);
            AddButton(row, buttons, eTaskDialogButtons.Retry, "Retry", DialogResult.Retry);
            AddButton(row, buttons, eTaskDialogButtons.Ignore, "Ignore", DialogResult.Ignore);
            AddButton(row, buttons, eTaskDialogButtons.Close, "Close", DialogResult.Cancel);
            AddButton(row, buttons, eTaskDialogButtons.Cancel, "Cancel", DialogResult.Cancel);
            if (row.Count == 0)
                AddButton(row, eTaskDialogButtons.OK, eTaskDialogButtons.OK, "OK", DialogResult.OK);

            using (Form form = CreateForm("TaskDialog", title))
            {
                // The extra information is always shown here, where a Windows task dialog keeps it
                // collapsed behind a details toggle.
                int y = AddTexts(form, instruction, content, expandedInfo, mainIcon);
                CheckBox verification = AddVerification(form, verificationText, ref y);
                y = AddButtonRow(form, row, y);
                // This stub ignores footerIcon, where a Windows task dialog draws it beside the
                // footer.
                y = AddFooter(form, footer, y);
                form.ClientSize = new Size(DialogWidth, y);
                form.AcceptButton = row[0];
                foreach (Button button in row)
                {
                    if (button.DialogResult == DialogResult.Cancel || row.Count == 1)
                        form.CancelButton = button;
                }
                DialogResult result = form.ShowDialog(owner);
                VerificationChecked = verification != null && verification.Checked;
                return result;
            }
        }

        public static DialogResult Show(IWin32Window owner, string title, string instruction, string content,
                                        eTaskDialogButtons buttons, eSysIcons icon)
        {
            return MessageBox(owner, title, instruction, content, buttons, icon);
        }

        public static int ShowCommandBox(IWin32Window owner, string title, string instruction, string content,
                                         string commands, bool showCancel)
        {
            return ShowCommandBox(owner, title, instruction, content, null, null, null, commands, showCancel,
                                  eSysIcons.None, eSysIcons.None);
        }

        /// <summary>
        /// Shows one big button per command (commands separated by '|' or newlines, empty parts
        /// dropped); returns the 0-based index of the chosen one, -1 on cancel.
        /// </summary>
        public static int ShowCommandBox(IWin32Window owner, string title, string instruction, string content,
                                         string expandedInfo, string footer, string verificationText,
                                         string commands, bool showCancel, eSysIcons mainIcon, eSysIcons footerIcon)
        {
            List<string> choices = new List<string>();
            foreach (string part in (commands ?? string.Empty).Split('|', '\n'))
            {
                string text = part.Trim('\r');
                if (text.Trim().Length > 0)
                    choices.Add(text);
            }
            // A command box without commands offers OK, which counts as the first choice.
            if (choices.Count == 0)
                choices.Add("OK");

            int chosen = -1;
            using (Form form = CreateForm("TaskDialog", title))
            {
                int y = AddTexts(form, instruction, content, expandedInfo, mainIcon);
                for (int i = 0; i < choices.Count; i++)
                {
                    Button command = new Button();
                    command.Name = "command" + i;
                    command.Text = choices[i];
                    command.TextAlign = ContentAlignment.MiddleLeft;
                    command.Font = new Font(form.Font.FontFamily, form.Font.Size + 1.5f);
                    command.Bounds = new Rectangle(Margin * 3, y, DialogWidth - Margin * 4, 40);
                    int index = i;
                    command.Click += delegate
                    {
                        chosen = index;
                        form.DialogResult = DialogResult.OK;
                    };
                    form.Controls.Add(command);
                    y += 46;
                }
                CheckBox verification = AddVerification(form, verificationText, ref y);
                if (showCancel)
                {
                    List<Button> row = new List<Button>();
                    AddButton(row, eTaskDialogButtons.Cancel, eTaskDialogButtons.Cancel, "Cancel", DialogResult.Cancel);
                    y = AddButtonRow(form, row, y);
                    form.CancelButton = row[0];
                }
                else
                {
                    y += Margin;
                }
                y = AddFooter(form, footer, y);
                form.ClientSize = new Size(DialogWidth, y);
                form.ShowDialog(owner);
                VerificationChecked = verification != null && verification.Checked;
            }
            return chosen;
        }

        internal static Form CreateForm(string name, string title)
        {
            Form form = new Form();
            form.Name = name;
            form.Text = title ?? string.Empty;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.BackColor = SystemColors.Window;
            return form;
        }

        /// <summary>Icon, bold instruction, content and extra information; returns the next free y.</summary>
        private static int AddTexts(Form form, string instruction, string content, string expandedInfo, eSysIcons icon)
        {
            int left = Margin;
            Icon systemIcon = GetIcon(icon);
            if (systemIcon != null)
            {
                PictureBox picture = new PictureBox();
                picture.Name = "icon";
                picture.Bounds = new Rectangle(Margin, Margin, 32, 32);
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                try
                {
                    picture.Image = systemIcon.ToBitmap();
                }
                catch (Exception)
                {
                    // No icon image on this system.
                }
                form.Controls.Add(picture);
                left = Margin * 2 + 32;
            }
            int y = Margin;
            Font bold = new Font(form.Font.FontFamily, form.Font.Size + 2f, FontStyle.Bold);
            y = AddLabel(form, "instruction", instruction, bold, left, y);
            y = AddLabel(form, "content", content, form.Font, left, y);
            y = AddLabel(form, "expandedInfo", expandedInfo, form.Font, left, y);
            return Math.Max(y, systemIcon != null ? Margin * 2 + 32 : y) + Margin;
        }

        private static int AddLabel(Form form, string name, string text, Font font, int left, int y)
        {
            if (string.IsNullOrEmpty(text))
                return y;
            int width = DialogWidth - left - Margin;
            Size size = TextRenderer.MeasureText(text, font, new Size(width, 0), TextFormatFlags.WordBreak);
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.Font = font;
            label.AutoSize = false;
            label.UseMnemonic = false;
            label.Bounds = new Rectangle(left, y, width, size.Height + 4);
            form.Controls.Add(label);
            return y + label.Height + 6;
        }

        private static CheckBox AddVerification(Form form, string verificationText, ref int y)
        {
            if (string.IsNullOrEmpty(verificationText))
                return null;
            CheckBox box = new CheckBox();
            box.Name = "verification";
            box.Text = verificationText;
            box.Bounds = new Rectangle(Margin, y + 4, DialogWidth - Margin * 2, 24);
            form.Controls.Add(box);
            y += 32;
            return box;
        }

        private static void AddButton(List<Button> row, eTaskDialogButtons flags, eTaskDialogButtons flag,
                                      string text, DialogResult result)
        {
            if ((flags & flag) == 0)
                return;
            Button button = new Button();
            button.Name = text.ToLowerInvariant() + "Button";
            button.Text = text;
            button.DialogResult = result;
            button.Size = new Size(80, 26);
            row.Add(button);
        }

        /// <summary>Places the buttons right-aligned in one row; returns the next free y.</summary>
        private static int AddButtonRow(Form form, List<Button> row, int y)
        {
            int x = DialogWidth - Margin;
            for (int i = row.Count - 1; i >= 0; i--)
            {
                x -= row[i].Width;
                row[i].Location = new Point(x, y + 6);
                x -= 6;
            }
            for (int i = 0; i < row.Count; i++)
                form.Controls.Add(row[i]);
            return y + 6 + 26 + Margin;
        }

        private static int AddFooter(Form form, string footer, int y)
        {
            if (string.IsNullOrEmpty(footer))
                return y;
            return AddLabel(form, "footer", footer, form.Font, Margin, y) + Margin / 2;
        }

        private static Icon GetIcon(eSysIcons icon)
        {
            switch (icon)
            {
                case eSysIcons.Error: return SystemIcons.Error;
                case eSysIcons.Information: return SystemIcons.Information;
                case eSysIcons.Question: return SystemIcons.Question;
                case eSysIcons.Warning: return SystemIcons.Warning;
                default: return null;
            }
        }
    }
}
