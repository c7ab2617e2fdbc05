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
            branolix.Common.OnlineFeedback.FeedbackDialog.ShowAbout(null, Application.ProductName, Application.ProductVersion, 0,
                ProductInfo.GetEdition(false), "About " + Application.ProductName);
        }
    }
}
