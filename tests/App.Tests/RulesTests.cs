/*
 * Checks private helpers of MainForm and the public ExceptionReporter by reflection, building a
 * window only where a live list view is needed. Ui.Call finds a method by name and argument count
 * and invokes it on a Type (static) or on an instance. The instances come from
 * FormatterServices.GetUninitializedObject, so no constructor runs and no field is set. The list
 * test needs a shown Form, so it runs inside Ui.Run on its own STA thread. The report test hands
 * values to Report while handling the exception, then expects WriteReport's file to hold them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The rules under the editor's fields: relative paths, colours, moving list entries,
    /// ribbon texts and the error report.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// P joins its parts behind a leading separator, so P("a", "b") gives "/a/b" where the
        /// separator is '/', a rooted path on either platform.
        /// </summary>
        private static readonly char Sep = Path.DirectorySeparatorChar;

        private static string P(params string[] parts)
        {
            return Sep + string.Join(Sep.ToString(), parts);
        }

        [Fact]
        public void RelativePathsCountTheSharedSegments()
        {
            Type form = typeof(MainForm);
            // Base "/a" and target "/a/c" share one segment, so nothing is climbed and only "c"
            // remains.
            Assert.Equal("c", Ui.Call(form, "GetRelativePath", P("a"), P("a", "c")));
            // "/a/b" and "/a/c/d" share only "a": one ".." leaves "b", then "c" and "d" follow.
            Assert.Equal(".." + Sep + "c" + Sep + "d", Ui.Call(form, "GetRelativePath", P("a", "b"), P("a", "c", "d")));
            // A trailing separator on the base must not count as an extra level, so the result
            // stays "c".
            Assert.Equal("c", Ui.Call(form, "GetRelativePath", P("a") + Sep, P("a", "c")));
            // A target that is not rooted comes back unchanged.
            Assert.Equal("x" + Sep + "y", Ui.Call(form, "GetRelativePath", P("a"), "x" + Sep + "y"));
        }

        [Fact]
        public void ColoursAreStoredBlueFirst()
        {
            Type form = typeof(MainForm);
            // Pure red (R = 255) gives 0x0000FF, so red sits in the lowest byte and blue in the
            // highest (0xBBGGRR).
            Assert.Equal(0x0000FF, Ui.Call(form, "ColorToInt", Color.FromArgb(255, 0, 0)));
            Assert.Equal(0xFF0000, Ui.Call(form, "ColorToInt", Color.FromArgb(0, 0, 255)));
            // 0x123456 reads back as R = 0x56, G = 0x34, B = 0x12, and converting that colour
            // again returns the same number.
            Color back = (Color)Ui.Call(form, "IntToColor", 0x123456);
            Assert.Equal(new[] { 0x56, 0x34, 0x12 }, new int[] { back.R, back.G, back.B });
            Assert.Equal(0x123456, Ui.Call(form, "ColorToInt", back));
        }

        [Fact]
        public void RibbonTextsAreTitleCasedAndKeepTheAcceleratorInFront()
        {
            // No constructor runs here, so ReadQueryParameter has to work from its text argument
            // alone.
            object form = FormatterServices.GetUninitializedObject(typeof(MainForm));
            // The expected values are built from this marker, so they hold whatever string Decrypt
            // returns for 2515.
            string marker = StringDecryptor.Decrypt(2515);
            // Outer spaces are trimmed and each word is capitalised: " open file " becomes "Open
            // File".
            Assert.Equal("Open File", Ui.Call(form, "ReadQueryParameter", " open file "));
            // A marker inside a word is taken out and put in front of the whole text, which is
            // title-cased as before.
            Assert.Equal(marker + "Open File", Ui.Call(form, "ReadQueryParameter", "op" + marker + "en file"));
        }

        [Fact]
        public void MovingTheSelectedEntryStopsAtBothEnds()
        {
            Ui.Run(ui =>
            {
                using (Form host = new Form())
                {
                    // Each item carries a second column ("a1") and a Tag, so the tests can see
                    // that a move carries them along.
                    ListViewEx list = new ListViewEx();
                    list.View = View.Details;
                    list.Columns.Add("name");
                    list.Columns.Add("size");
                    foreach (string name in new[] { "a", "b", "c" })
                        list.Items.Add(new ListViewItem(new[] { name, name + "1" }) { Tag = name });
                    host.Controls.Add(list);
                    host.Show();
                    object form = FormatterServices.GetUninitializedObject(typeof(MainForm));

                    list.Items[0].Selected = true;
                    list.Items[0].Checked = true;
                    // true moves up; the first item cannot go higher, so the order stays "abc".
                    Ui.Call(form, "MoveSelectedItem", list, true);
                    Assert.Equal("abc", Order(list));

                    // false moves down: "a" swaps with "b", and its sub-item text, Tag, selection
                    // and check mark travel with it.
                    Ui.Call(form, "MoveSelectedItem", list, false);
                    Assert.Equal("bac", Order(list));
                    Assert.Equal("a1", list.Items[1].SubItems[1].Text);
                    Assert.Equal("a", list.Items[1].Tag);
                    Assert.True(list.Items[1].Selected);
                    Assert.Equal(new[] { false, true, false }, list.Items.Cast<ListViewItem>().Select(i => i.Checked));
                    // Moving up again brings the check mark back to index 0, and the next move
                    // down restores "bac".
                    Ui.Call(form, "MoveSelectedItem", list, true);
                    Assert.Equal(new[] { true, false, false }, list.Items.Cast<ListViewItem>().Select(i => i.Checked));
                    Ui.Call(form, "MoveSelectedItem", list, false);

                    // Only the last item is selected now, so a move down leaves "bac" unchanged.
                    list.Items[1].Selected = false;
                    list.Items[2].Selected = true;
                    Ui.Call(form, "MoveSelectedItem", list, false);
                    Assert.Equal("bac", Order(list));
                }
            });
        }

        /// <summary>
        /// Concatenates the item texts in display order, e.g. "bac".
        /// </summary>
        private static string Order(ListView list)
        {
            string order = string.Empty;
            foreach (ListViewItem item in list.Items)
                order += item.Text;
            return order;
        }

        [Fact]
        public void TheErrorReportHoldsTheExceptionItsFramesAndTheRecordedLocals()
        {
            string path = Path.Combine(Ui.NewFolder(), "report.txt");
            Exception caught = null;
            try
            {
                // ThrowFromHere cannot be inlined, so it keeps its own stack frame and its name
                // appears among the report's frames.
                ThrowFromHere();
            }
            catch (Exception ex)
            {
                // The int array passed here is expected in the report as "{3, 4}".
                ExceptionReporter.Report(ex, "first local", new[] { 3, 4 });
                caught = ex;
            }
            ExceptionReporter.WriteReport(caught, path);
            string report = File.ReadAllText(path);
            Assert.Contains("thrown on purpose", report);
            Assert.Contains("ThrowFromHere", report);
            Assert.Contains("first local", report);
            Assert.Contains("{3, 4}", report);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ThrowFromHere()
        {
            throw new InvalidOperationException("thrown on purpose");
        }
    }
}
