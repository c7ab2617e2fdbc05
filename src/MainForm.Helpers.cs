/*
 * Helper members of the main ribbon form: reordering a selected list row, building relative paths,
 * converting colours to and from a packed integer, and handling the form's first showing, two
 * link-click events and an idle timer tick. Each method wraps its body in a try block. On failure
 * it passes the exception, its arguments and its working locals to
 * ExceptionReporter.ReportException and then rethrows, so callers still see the original
 * exception. The methods share no state with one another apart from form fields such as
 * RetryCount, InstallPath and autoSaveEnabled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using branolix.Common.Gui;

namespace App
{
    public partial class MainForm
    : RibbonForm, ISingleInstanceForm
    {
        /// <summary>
        /// Moves the first selected row one place up or down by swapping contents with its
        /// neighbour rather than moving the ListViewItem objects. The text of every subitem, the
        /// Selected, Tag and Checked flags are exchanged, so the selection follows the moved data.
        /// If nothing is selected, SelectedItems[0] throws, and the error is reported and rethrown.
        /// Tags are cast to string, so a non-string Tag throws.
        /// </summary>
        private void MoveSelectedItem(ref ListViewEx listView, bool moveUp)
        {
            var d = (string)null;
            var e = false;
            var f = (string)null;
            var g = 0;
            var h = 0;
            var i = 0;
            try
            {
                g = listView.SelectedItems[0].Index;
                if (moveUp)
                {
                    // The first row cannot move up, so the method does nothing.
                    if (g == 0)
                    {
                        return;
                    }
                    h = 0;
                    // The loop is bounded by the selected row's subitem count, so the neighbour
                    // needs at least as many subitems.
                    while (h < listView.Items[g].SubItems.Count)
                    {
                        d = listView.Items[g - 1].SubItems[h].Text;
                        listView.Items[g - 1].SubItems[h].Text = listView.Items[g].SubItems[h].Text;
                        listView.Items[g].SubItems[h].Text = d;
                        h++;
                    }
                    e = listView.Items[g - 1].Selected;
                    f = (string)listView.Items[g - 1].Tag;
                    listView.Items[g - 1].Selected = listView.Items[g].Selected;
                    listView.Items[g - 1].Tag = listView.Items[g].Tag;
                    listView.Items[g].Selected = e;
                    listView.Items[g].Tag = f;
                    e = listView.Items[g - 1].Checked;
                    listView.Items[g - 1].Checked = listView.Items[g].Checked;
                    listView.Items[g].Checked = e;
                    // Focus moves to the neighbour's position, which now holds the moved row's
                    // data.
                    listView.Items[g - 1].Focused = true;
                    listView.Sort();
                    listView.Focus();
                    return;
                }

                // The last row cannot move down.
                if (g == listView.Items.Count - 1)
                {
                    return;
                }
                i = 0;
                while (i < listView.Items[g].SubItems.Count)
                {
                    d = listView.Items[g + 1].SubItems[i].Text;
                    listView.Items[g + 1].SubItems[i].Text = listView.Items[g].SubItems[i].Text;
                    listView.Items[g].SubItems[i].Text = d;
                    i++;
                }
                e = listView.Items[g + 1].Selected;
                f = (string)listView.Items[g + 1].Tag;
                listView.Items[g + 1].Selected = listView.Items[g].Selected;
                listView.Items[g + 1].Tag = listView.Items[g].Tag;
                listView.Items[g].Selected = e;
                listView.Items[g].Tag = f;
                e = listView.Items[g + 1].Checked;
                listView.Items[g + 1].Checked = listView.Items[g].Checked;
                listView.Items[g].Checked = e;
                listView.Items[g + 1].Focused = true;
                listView.Sort();
                listView.Focus();
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, this, listView, (object)moveUp, d, (object)e, f, (object)g, (object)h, (object)i);
                throw;
            }
        }
        /// <summary>
        /// Builds a path from fromPath to toPath by counting leading segments that match, after
        /// splitting on the directory separator. For example, with fromPath C:\a\b and toPath
        /// C:\a\c\d, two segments match, one ".." is added for b, then c and d are appended, giving
        /// ..\c\d.
        /// </summary>
        private static string GetRelativePath(string fromPath, string toPath)
        {
            string[] s1 = { }, s2 = { };
            var me = 0;
            var i = 0;
            var res = (string)null;
            var j = 0;
            var k = 0;
            char[] ds1 = { }, ds2 = { }, ds3 = { }, ds4 = { }, ds5 = { };
            try
            {
                ds1 = new[] { Path.DirectorySeparatorChar };
                ds2 = new[] { Path.DirectorySeparatorChar };
                // A trailing separator is trimmed first so it does not produce an empty last
                // segment.
                s1 = fromPath.TrimEnd(ds1).Split(ds2);
                ds3 = new[] { Path.DirectorySeparatorChar };
                ds4 = new[] { Path.DirectorySeparatorChar };
                s2 = toPath.TrimEnd(ds3).Split(ds4);
                me = 0;
                for (i = 0; i < Math.Min(s1.Length, s2.Length); i++)
                {
                    // Segments are compared after trimming whitespace, using ordinal,
                    // case-sensitive equality.
                    if (!string.Equals(s1[i].Trim(), s2[i].Trim()))
                    {
                        break;
                    }
                    else
                    {
                        me++;
                    };
                }
                // With no common first segment, such as a different drive, toPath is returned
                // unchanged.
                if (me == 0)
                {
                    return toPath;
                };
                res = string.Empty;
                // One ".." is added for each remaining segment of fromPath.
                for (j = me; j < s1.Length; j++)
                {
                    if (j > me)
                        res += Path.DirectorySeparatorChar;

                    res += "..";
                }
                for (k = me; k < s2.Length; k++)
                {
                    res += Path.DirectorySeparatorChar;
                    res += s2[k];
                }
                ds5 = new[] { Path.DirectorySeparatorChar };
                // If fromPath is an ancestor of toPath, res starts with a separator, which is
                // removed here. For example, from C:\a to C:\a\b gives b. Equal paths give an
                // empty string.
                return res.TrimStart(ds5);
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, fromPath, toPath, s1, s2, me, i, res, j, k, ds1, ds2, ds3, ds4, ds5);
                throw;
            }
        }
        /// <summary>
        /// Reads the integer as six hex digits in blue, green, red order. For example, 0x0000FF
        /// becomes "0000FF", giving b=0, g=0, r=255, which is pure red.
        /// </summary>
        private static System.Drawing.Color IntToColor(int colorHexValue)
        {
            var hex = string.Empty;
            byte b = 0, g = 0, r = 0;
            try
            {
                hex = colorHexValue.ToString("X2");
                // "X2" gives only a minimum of two digits, so small values are zero-padded to six
                // so the three two-digit slices line up.
                hex = hex.PadLeft(6, '0');
                b = Convert.ToByte(hex.Substring(0, 2), 16);
                g = Convert.ToByte(hex.Substring(2, 2), 16);
                r = Convert.ToByte(hex.Substring(4, 2), 16);
                return Color.FromArgb(r, g, b);
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, colorHexValue, hex, b, g, r);
                throw;
            }
        }
        /// <summary>
        /// The inverse of IntToColor: it packs B, G, R as hex text and parses it, so red (255,0,0)
        /// gives "0000FF", which is 255. Alpha is dropped.
        /// </summary>
        private static int ColorToInt(System.Drawing.Color dotNetColor)
        {
            byte c0 = 0, c1 = 0, c2 = 0;
            string hex = String.Empty;
            try
            {
                c0 = dotNetColor.R;
                c1 = dotNetColor.G;
                c2 = dotNetColor.B;
                hex = c2.ToString("X2") + c1.ToString("X2") + c0.ToString("X2");
                return Convert.ToInt32(hex, 16);
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, dotNetColor, c0, c1, c2, hex);
                throw;
            }
        }
        /// <summary>
        /// On the form's first display, this turns off autosave and TopMost, then refreshes the
        /// ribbon through UpdateRibbonState.
        /// </summary>
        private void HandleShown(Object Sender, EventArgs e)
        {
            try
            {
                autoSaveEnabled = false;
                TopMost = false;
                UpdateRibbonState(Sender, e);
            }
            catch (Exception exc)
            {
                ExceptionReporter.ReportException(exc, this, Sender, e);
                throw;
            }
        }
        private void HandleHelpLinkClick(object s, MarkupLinkClickEventArgs e)
        {
            string av = default;
            try
            {
                // A link with no HRef is ignored.
                if ((av = e.HRef) != null)
                {
                    // Only two HRef values are acted on. The first opens a shell target built from
                    // InstallPath. The second tries to open a project. Any other value returns.
                    if (!string.Equals(av, StringDecryptor.Get(4748)))
                    {
                        if (!string.Equals(av, StringDecryptor.Get(4767)))
                        {
                            return;
                        }
                    }
                    else
                    {
                        ShellHelper.Open(StringDecryptor.Get(4786) + InstallPath);
                        return;
                    }

                    // On success the ribbon switches to its first tab. On failure a warning task
                    // dialog is shown.
                    if (ProjectLoader.TryOpenProject(StringDecryptor.Get(4859), DefaultFileName, DefaultFolder, false, browser))
                    {
                        ribbonControl.SelectedRibbonTabItem = firstRibbonTab;
                        return;
                    }
                    TaskDialog.Show(this, StringDecryptor.Get(1168), Application.ProductName, Application.CompanyName, eTaskDialogButtons.RetryCancel, eSysIcons.Warning);
                }
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, this, s, e, av);
                throw;
            }
        }
        private void HandleExternalLinkClick(object s, MarkupLinkClickEventArgs e)
        {
            string av = default;
            try
            {
                // Only one HRef value is handled, by opening a shell target built from
                // InstallPath. Others are ignored.
                if ((av = e.HRef) != null)
                {
                    if (!string.Equals(av, StringDecryptor.Get(4896)))
                    {
                        return;
                    }
                    ShellHelper.Open(StringDecryptor.Get(4921) + InstallPath);
                }
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, this, s, e, av);
                throw;
            }
        }
        private void OnIdleTimerTick(Object Sender, EventArgs e)
        {
            try
            {
                // A negative RetryCount means counting is inactive. Otherwise each tick adds one,
                // and once the count passes 12 (the 13th tick from zero), DelayTimer is stopped
                // and warningBox is hidden.
                if (RetryCount >= 0)
                {
                    RetryCount++;
                    if (RetryCount > 12)
                    {
                        DelayTimer.Enabled = false;
                        warningBox.Hide();
                    }
                }
            }
            catch (Exception exe)
            {
                ExceptionReporter.ReportException(exe, this, Sender, e);
                throw;
            }
        }
    }
}
