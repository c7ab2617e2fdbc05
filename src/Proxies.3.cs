// The program's call proxies (part 3: those MainForm.7.cs, ApplyStartupSettings, uses).
// Each static class stands for one framework or control call and does just that call; the
// image-load error dialog texts are the Strings entries MainForm.6.cs shows.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using branolix.Common.Gui;

namespace App
{
    internal static class Marker041 { internal static string Invoke(string path) { return Path.GetFileName(path); } }
    internal static class TextSetter { internal static void Invoke(Control c, string text) { c.Text = text; } }
    internal static class TextGetter { internal static string Invoke(Control c) { return c.Text; } }
    internal static class CheckedSetter { internal static void Invoke(CheckBox box, bool value) { box.Checked = value; } }
    internal static class SingletonHolder56
    {
        internal static ComboBox.ObjectCollection Invoke(ComboBox box) { return box.Items; }
        internal static ComboBox.ObjectCollection cb316c70aaf8e39fae8445909f08e6b67(ComboBox box) { return box.Items; }
    }
    internal static class ServiceHolder047 { internal static IEnumerator Invoke(IEnumerable items) { return items.GetEnumerator(); } }
    internal static class ServiceHolder119 { internal static string Invoke(ComboBoxItem item) { return item.Text; } }
    internal static class IndexLookup { internal static int Invoke(ComboBox.ObjectCollection items, object item) { return items.IndexOf(item); } }
    internal static class SingletonHolder70
    {
        internal static void Invoke(ComboBox box, int index) { box.SelectedIndex = index; }
        internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBox box, int index) { box.SelectedIndex = index; }
    }
    internal static class SingletonHolder83
    {
        internal static void Invoke(ComboBox box, object item) { box.SelectedItem = item; }
        internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBox box, object item) { box.SelectedItem = item; }
    }
    internal static class Marker136 { internal static void Invoke(DoubleInput input, double value) { input.Value = value; } }
    internal static class Marker072 { internal static bool Invoke(string s, string value) { return s.EndsWith(value, StringComparison.Ordinal); } }
    internal static class ServiceHolder099 { internal static void Invoke(IntegerInput input, int value) { input.Value = value; } }
    internal static class ServiceHolder144 { internal static int Invoke(string s) { return Convert.ToInt32(s); } }
    internal static class ValueGetter { internal static int Invoke(IntegerInput input) { return input.Value; } }
    internal static class ServiceHolder082 { internal static void Invoke(ColorPickerButton button, Color color) { button.SelectedColor = color; } }
    internal static class SentinelHolder119 { internal static Color Invoke() { return Color.Black; } }
    internal static class SingletonHolder32 { internal static int Invoke(ListView.ListViewItemCollection items) { return items.Count; } }
    internal static class Marker002 { internal static ListViewItem Invoke(ListView.ListViewItemCollection items, int index) { return items[index]; } }
    internal static class DefaultHolder071 { internal static object Invoke(ListViewItem item) { return item.Tag; } }
    internal static class KeyTextGetter { internal static string Invoke(object value) { return value.ToString(); } }
    internal static class ServiceHolder007 { internal static string Invoke(ListViewItem item) { return item.Text; } }
    internal static class Marker019 { internal static void Invoke(ListViewItem item, string text) { item.Text = text; } }
    internal static class KeySetter { internal static void Invoke(ListViewItem item, object tag) { item.Tag = tag; } }
    internal static class ServiceHolder124 { internal static void Invoke(ListViewItem item, bool value) { item.Checked = value; } }
    internal static class ServiceHolder009 { internal static Image Invoke(string path) { return branolix.Common.ImageUtils.LoadImage(path); } }
    internal static class ServiceHolder132 { internal static void Invoke(PictureBox box, Image image) { box.Image = image; } }
    internal static class DialogTitleProvider { internal static string Invoke() { return Strings.ErrorCaption; } }
    internal static class Marker094 { internal static string Invoke() { return Strings.ImageLoadErrorHeader; } }
    internal static class SentinelHolder005 { internal static string Invoke() { return Strings.ImageLoadErrorText; } }
    internal static class SingletonHolder71 { internal static string Invoke(string format, object arg) { return string.Format(format, arg); } }
    internal static class SingletonHolder44 { internal static DialogResult Invoke(IWin32Window owner, string title, string instruction, string content, eTaskDialogButtons buttons, eSysIcons icon) { return TaskDialog.MessageBox(owner, title, instruction, content, buttons, icon); } }
}
