// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: the plain input controls under their library
// names and the warning bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
    }

    public enum eCheckBoxStyle
    {
        CheckBox,
        RadioButton
    }

    /// <summary>
    /// A check box, or with CheckBoxStyle RadioButton one of a group: checking it clears the
    /// radio-style check boxes beside it in the same parent.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX other = sibling as CheckBoxX;
                    if (other != null && other != this && other.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // A radio-style box is not cleared by clicking it again.
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked)
                return;
            base.OnClick(e);
        }
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class ListViewEx : ListView
    {
    }

    /// <summary>
    /// A yellow bar showing Text, with an options button (OptionsClick) and a close button (CloseClick).
    /// Clicking the text raises Click.
    /// </summary>
    public class WarningBox : Control
    {
        private readonly Label textLabel;
        private readonly Button optionsButton;
        private readonly Button closeButton;
        private bool optionsButtonVisible = true;

        public event EventHandler CloseClick;
        public event EventHandler OptionsClick;

        public WarningBox()
        {
            BackColor = Color.FromArgb(255, 244, 170);
            ForeColor = Color.Black;

            // Added in this order so that the buttons dock right first and the text fills the rest.
            textLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, Padding = new Padding(6, 0, 0, 0) };
            textLabel.Click += delegate { OnClick(EventArgs.Empty); };
            optionsButton = new Button { Dock = DockStyle.Right, Text = "...", Width = 32, UseVisualStyleBackColor = true };
            optionsButton.Click += delegate { Raise(OptionsClick); };
            closeButton = new Button { Dock = DockStyle.Right, Text = "X", Width = 28, UseVisualStyleBackColor = true };
            closeButton.Click += delegate { Raise(CloseClick); };
            Controls.Add(textLabel);
            Controls.Add(optionsButton);
            Controls.Add(closeButton);
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 30); }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                textLabel.Text = value;
            }
        }

        public bool OptionsButtonVisible
        {
            get { return optionsButtonVisible; }
            set
            {
                optionsButtonVisible = value;
                optionsButton.Visible = value;
            }
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
