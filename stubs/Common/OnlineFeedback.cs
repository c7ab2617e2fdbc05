// Stand-in for the maker's common library (branolix.Common.OnlineFeedback), written from the
// program's callers. The maker's feedback server and online start page are not part of this build.
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using branolix.Common.Gui;

namespace branolix.Common.OnlineFeedback
{
    /// <summary>About and error-report dialogs: they show what they are handed; nothing is sent.</summary>
    public static class FeedbackDialog
    {
        private const string NotSentNote =
            "Sending reports to the maker's server is not part of this build (a stand-in); nothing is sent.";

        public static void ShowAbout(IWin32Window owner, string product, string version, int productId,
                                     string edition, string title)
        {
            using (Form form = TaskDialog.CreateForm("FeedbackDialog", title))
            {
                int y = AddLabel(form, "infoLabel", Describe(product, version, edition, title), 12, 72);
                AddCloseButton(form, y);
                form.ShowDialog(owner);
            }
        }

        public static void ShowErrorReport(IWin32Window owner, string product, string version, int productId,
                                           string edition, string title, string errorText, string[] attachments)
        {
            using (Form form = TaskDialog.CreateForm("FeedbackDialog", title))
            {
                int y = AddLabel(form, "infoLabel", Describe(product, version, edition, title), 12, 72);
                y = AddBox(form, "errorTextBox", errorText, y, 160);

                StringBuilder files = new StringBuilder();
                if (attachments != null)
                {
                    foreach (string attachment in attachments)
                        files.Append(attachment).Append("\r\n");
                }
                y = AddLabel(form, "attachmentsLabel", "Attachments:", y, 18);
                y = AddBox(form, "attachmentsTextBox", files.ToString(), y, 60);
                y = AddLabel(form, "noteLabel", NotSentNote, y, 36);
                AddCloseButton(form, y);
                form.ShowDialog(owner);
            }
        }

        public static void ShowErrorReport(string product, string version, int productId, string edition,
                                           string title, string errorText, string[] attachments)
        {
            ShowErrorReport(null, product, version, productId, edition, title, errorText, attachments);
        }

        private static string Describe(string product, string version, string edition, string title)
        {
            return title + "\r\n" + product + "\r\nVersion " + version + "\r\nEdition " + edition;
        }

        private static int AddLabel(Form form, string name, string text, int y, int height)
        {
            Label label = new Label();
            label.Name = name;
            label.UseMnemonic = false;
            label.Text = text;
            label.Bounds = new Rectangle(12, y, 436, height);
            form.Controls.Add(label);
            return y + height + 6;
        }

        private static int AddBox(Form form, string name, string text, int y, int height)
        {
            TextBox box = new TextBox();
            box.Name = name;
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.Text = text ?? string.Empty;
            box.Bounds = new Rectangle(12, y, 436, height);
            form.Controls.Add(box);
            return y + height + 6;
        }

        private static void AddCloseButton(Form form, int y)
        {
            Button close = new Button();
            close.Name = "closeButton";
            close.Text = "Close";
            close.DialogResult = DialogResult.Cancel;
            close.Bounds = new Rectangle(368, y, 80, 26);
            form.Controls.Add(close);
            form.AcceptButton = close;
            form.CancelButton = close;
            form.ClientSize = new Size(460, y + 26 + 12);
        }
    }

    /// <summary>
    /// Stand-in for the maker's online start page: writes a plain local page from its arguments
    /// into the browser.
    /// </summary>
    public static class FeedbackBrowser
    {
        public static bool Show(WebBrowser browser, string product, Version version, int productId,
                                string language, string extra)
        {
            return Show(browser, product, version, productId, language, extra, null);
        }

        public static bool Show(WebBrowser browser, string product, Version version, int productId,
                                string language, string extra, string extra2)
        {
            if (browser == null)
                return false;
            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>").Append(Encode(product)).Append("</title></head><body>");
            html.Append("<h1>").Append(Encode(product)).Append("</h1>");
            html.Append("<p>Version ").Append(Encode(version != null ? version.ToString() : string.Empty)).Append("</p>");
            if (!string.IsNullOrEmpty(language))
                html.Append("<p>").Append(Encode(language)).Append("</p>");
            if (!string.IsNullOrEmpty(extra))
                html.Append("<p>").Append(Encode(extra)).Append("</p>");
            if (!string.IsNullOrEmpty(extra2))
                html.Append("<p>").Append(Encode(extra2)).Append("</p>");
            html.Append("<p>This page stands in for the maker's online start page, which is not part of this build.</p>");
            html.Append("</body></html>");
            browser.DocumentText = html.ToString();
            // The server's answer says whether it has news that the start tab should show; the
            // stand-in has none.
            return false;
        }

        private static string Encode(string text)
        {
            return WebUtility.HtmlEncode(text ?? string.Empty);
        }
    }
}
