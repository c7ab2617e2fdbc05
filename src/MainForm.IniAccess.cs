/*
 * Loads and saves the media-type combo box as one delimited string, runs the shared open-file
 * dialog, checks that a chosen path can be expressed relative to currentFolder, and reads and
 * writes typed values in this.settings. AddRecentFiles and BuildRecentFilesList are inverses over
 * the same two separators. RemoveComboItem works with the pendingIndex field. Each WriteSetting
 * overload stores a value only when it differs from its default, and the matching ReadSetting
 * overload returns the default it is given when the key is absent or empty.
 */
namespace App
{
    using branolix.Common.Gui;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.IO;
    using System.Windows.Forms;


    public partial class MainForm : RibbonForm, ISingleInstanceForm
    {
        /// <summary>
        /// Removes the item at pendingIndex and does nothing while pendingIndex is -1. Example:
        /// with three items and pendingIndex 1, two items remain, item 0 is selected and
        /// pendingIndex becomes 0. After the last item is removed, the fields are cleared, the
        /// three editors are disabled and pendingIndex becomes -1.
        /// </summary>
        private void RemoveComboItem(object sender, EventArgs e)
        {
            if (this.pendingIndex > -1)
            {
                this.mediaTypeComboBox.Items.RemoveAt(this.pendingIndex);
                if (this.mediaTypeComboBox.Items.Count > 0)
                {
                    this.mediaTypeComboBox.SelectedIndex = 0;
                    this.pendingIndex = this.mediaTypeComboBox.SelectedIndex;
                    return;
                }
                this.mediaTypeComboBox.Text = string.Empty;
                this.descriptionTextBox.Text = string.Empty;
                this.sizeTextBox.Text = string.Empty;
                this.pendingIndex = -1;
                this.sizeTextBox.Enabled = false;
                this.descriptionTextBox.Enabled = false;
                this.mediaTypeComboBox.Enabled = false;
            }
        }

        private void AddRecentFiles(string sEntries)
        {
            // Clearing first makes the loaded list replace the current items rather than add to
            // them, so an empty string leaves the combo box empty.
            this.mediaTypeComboBox.Items.Clear();
            if (sEntries != string.Empty)
            {
                // Entries and fields are split on the separators that BuildRecentFilesList writes.
                // Every entry needs at least three fields, or parts[2] throws. "a|b|c*d|e|f", with
                // '|' for the field separator and '*' for the entry separator, gives two items,
                // tagged b+sep+c and e+sep+f, where sep is the same separator BuildRecentFilesList
                // writes between text and tag. Fields past the third are dropped.
                string[] entries = sEntries.Split(StringDecryptor.Decrypt(4714).ToCharArray());
                foreach (string entry in entries)
                {
                    string[] parts = entry.Split(StringDecryptor.Decrypt(4711).ToCharArray());
                    ComboBoxItem item = new ComboBoxItem();
                    item.Text = parts[0];
                    item.Tag = string.Concat(parts[1], StringDecryptor.Decrypt(4711), parts[2]);
                    this.mediaTypeComboBox.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Writes each item as text, field separator, tag and entry separator. No items gives an
        /// empty string, which AddRecentFiles reads back as no items.
        /// </summary>
        private string BuildRecentFilesList()
        {
            string text = string.Empty;
            foreach (ComboBoxItem item in this.mediaTypeComboBox.Items)
            {
                text = string.Concat(new string[] { text, item.Text, StringDecryptor.Decrypt(4711), item.Tag.ToString(), StringDecryptor.Decrypt(4714) });
            }
            // This strips every trailing entry separator, not just the last one.
            text = text.TrimEnd(StringDecryptor.Decrypt(4714).ToCharArray());
            return text;
        }

        /// <summary>
        /// Clears FileName so an earlier choice is not preselected. InitialDirectory is only set
        /// when currentFolder exists. The path goes into the text box and true is returned only on
        /// OK. On cancel the text box is left unchanged.
        /// </summary>
        private bool BrowseForFile(TextBoxX oFileName, string cTitle = "", string cFilter = "")
        {
            this.openFileDialog.Filter = cFilter;
            this.openFileDialog.Title = cTitle;
            if (Directory.Exists(this.currentFolder))
            {
                this.openFileDialog.InitialDirectory = this.currentFolder;
            }
            this.openFileDialog.FileName = string.Empty;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                oFileName.Text = this.openFileDialog.FileName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like the text-box overload, but writes the chosen path into the ref string, which
        /// keeps its value on cancel.
        /// </summary>
        private bool BrowseForFile(ref string oFileName, string cTitle = "", string cFilter = "")
        {
            this.openFileDialog.Filter = cFilter;
            this.openFileDialog.Title = cTitle;
            if (Directory.Exists(this.currentFolder))
            {
                this.openFileDialog.InitialDirectory = this.currentFolder;
            }
            this.openFileDialog.FileName = string.Empty;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                oFileName = this.openFileDialog.FileName;
                return true;
            }
            return false;
        }

        private string ValidateFilePath(string cStartDir)
        {
            // A rooted result, such as a path on another drive, has no relative form and is
            // rejected.
            string relativePath = GetRelativePath(this.currentFolder, cStartDir);
            if (!relativePath.StartsWith(StringDecryptor.Decrypt(4717)))
            {
                if (!Path.IsPathRooted(relativePath))
                {
                    return relativePath;
                }
            }
            // On rejection a Yes/No dialog naming currentFolder is shown, and the original path is
            // returned whichever button is pressed.
            TaskDialog.Show(this, StringDecryptor.Decrypt(1168), Messages.PathNotRelativeHeading, string.Format(Messages.PathNotRelativeText, this.currentFolder), eTaskDialogButtons.YesNo, eSysIcons.Information);
            return cStartDir;
        }

        private string ReadSetting(string cSection, string cParameter, string cDefaultValue)
        {
            // An empty stored value counts as missing, so this returns cDefaultValue for it.
            string text = this.settings.GetValue(cSection, cParameter, false).ToString();
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            return cDefaultValue;
        }

        private bool ReadSetting(string cSection, string cParameter, bool bValue)
        {
            string text = this.settings.GetValue(cSection, cParameter, false).ToString();
            if (!string.IsNullOrEmpty(text))
            {
                // Any non-empty value other than the string WriteSetting stores for true reads as
                // false, not as bValue.
                return string.Equals(text, StringDecryptor.Decrypt(4724));
            }
            return bValue;
        }

        private double ReadSetting(string cSection, string cParameter, double bValue)
        {
            string text = this.settings.GetValue(cSection, cParameter, false).ToString();
            if (!string.IsNullOrEmpty(text))
            {
                return Convert.ToDouble(text);
            }
            return bValue;
        }

        private void WriteSetting(string cSection, string cParameter, string cParameterValue, string cDefaultValue)
        {
            // Removing the key first matters when the value is set back to its default. Without
            // it, the old stored value would stay and be read back instead of the default.
            this.settings.RemoveKey(cSection, cParameter, false);
            if (cParameterValue != cDefaultValue)
            {
                this.settings.SetValue(cSection, cParameter, cParameterValue, false);
            }
        }

        private void WriteSetting(string cSection, string cParameter, bool cParameterValue, bool cDefaultValue)
        {
            this.settings.RemoveKey(cSection, cParameter, false);
            if (cParameterValue != cDefaultValue)
            {
                // The strings written for true and false must match what the bool ReadSetting
                // compares against.
                this.settings.SetValue(cSection, cParameter, cParameterValue ? StringDecryptor.Decrypt(4724) : StringDecryptor.Decrypt(4727), false);
            }
        }

        private void WriteSetting(string cSection, string cParameter, double cParameterValue, double cDefaultValue)
        {
            this.settings.RemoveKey(cSection, cParameter, false);
            // The comparison is exact, so a value that differs from the default by any amount is
            // stored.
            if (cParameterValue != cDefaultValue)
            {
                this.settings.SetValue(cSection, cParameter, cParameterValue.ToString(), false);
            }
        }
    }
}
