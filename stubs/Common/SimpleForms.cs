// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace branolix.Common.Gui
{
    /// <summary>The splash window: borderless, topmost, centred on the screen.</summary>
    public class AlphaForm : Form
    {
        public AlphaForm()
        {
            Name = "AlphaForm";
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            BackgroundImageLayout = ImageLayout.None;
        }

        /// <summary>Takes the bitmap as background and size, and shows the splash (not modal).</summary>
        public void SetBitmap(Bitmap bitmap)
        {
            if (IsDisposed)
                return;
            if (bitmap != null)
            {
                BackgroundImage = bitmap;
                ClientSize = bitmap.Size;
            }
            Show();
            Refresh();
        }
    }

    /// <summary>
    /// Translates forms and ribbons from the maker's translation tables. No tables are shipped
    /// with this build, so the texts are kept as they are.
    /// </summary>
    public static class FormLocalizer
    {
        public static void Localize(Form form)
        {
        }

        public static void LocalizeRibbon(RibbonControl ribbon)
        {
        }
    }

    /// <summary>A small modal About box from the application's product data.</summary>
    public static class AboutDialog
    {
        public static void Show()
        {
            using (Form form = new Form())
            {
                form.Name = "AboutDialog";
                form.Text = "About " + Application.ProductName;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(340, 130);

                Label label = new Label();
                label.Name = "infoLabel";
                label.UseMnemonic = false;
                label.Bounds = new Rectangle(12, 12, 316, 72);
                label.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion
                             + "\r\n" + Application.CompanyName;
                form.Controls.Add(label);

                Button ok = new Button();
                ok.Name = "okButton";
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Bounds = new Rectangle(248, 94, 80, 26);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                form.CancelButton = ok;

                form.ShowDialog();
            }
        }
    }
}
