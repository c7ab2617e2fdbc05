// The program's call proxies (part 4: those MainForm.9.cs uses, with their long method names).
// Each static class stands for one framework or control call and does just that call; the
// status and entry texts are the Strings entries named for them, and a new licence entry's value
// is the field separator alone (an empty description and size, as ChangeSelectedItem builds it).
using System;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using branolix.Common.OnlineFeedback;

namespace App
{
    internal static class cbc272b131ab049d694230c7932f5d58c { internal static Assembly c412d4ffef4394d64e866e36c9619600f() { return Assembly.GetExecutingAssembly(); } }
    internal static class ce0af153f98f834e3241cb3434c5d0aa7 { internal static AssemblyName cb316c70aaf8e39fae8445909f08e6b67(Assembly assembly) { return assembly.GetName(); } }
    internal static class c041d7f4de92ed9d077bca97d4b105051 { internal static Version cb316c70aaf8e39fae8445909f08e6b67(AssemblyName name) { return name.Version; } }
    internal static class Marker113 { internal static int cb316c70aaf8e39fae8445909f08e6b67(Version v) { return v.Major; } }
    internal static class SingletonHolder82 { internal static int cb316c70aaf8e39fae8445909f08e6b67(Version v) { return v.Minor; } }
    internal static class DefaultHolder048 { internal static int cb316c70aaf8e39fae8445909f08e6b67(Version v) { return v.Build; } }
    internal static class Marker119 { internal static Version c412d4ffef4394d64e866e36c9619600f(int major, int minor, int build) { return new Version(major, minor, build); } }
    internal static class ServiceHolder085 { internal static bool c412d4ffef4394d64e866e36c9619600f(WebBrowser browser, string product, Version version, int productId, string language, string extra, string extra2) { return FeedbackBrowser.Show(browser, product, version, productId, language, extra, extra2); } }
    internal static class cc7b833cab20137b8458a41ac4bb7a051 { internal static bool c412d4ffef4394d64e866e36c9619600f(WebBrowser browser, string product, Version version, int productId, string language, string extra) { return FeedbackBrowser.Show(browser, product, version, productId, language, extra); } }
    internal static class cd891cc09d36a553d268dacc72b796a91 { internal static string cb316c70aaf8e39fae8445909f08e6b67(Control c) { return c.Text; } }
    internal static class DefaultHolder133 { internal static void cb316c70aaf8e39fae8445909f08e6b67(RibbonControl ribbon, RibbonTabItem tab) { ribbon.SelectedRibbonTabItem = tab; } }
    internal static class c02bc1c0eed589dc8d49614a1160187b4 { internal static ListView.CheckedListViewItemCollection cb316c70aaf8e39fae8445909f08e6b67(ListView listView) { return listView.CheckedItems; } }
    internal static class Marker081 { internal static int cb316c70aaf8e39fae8445909f08e6b67(ListView.CheckedListViewItemCollection items) { return items.Count; } }
    internal static class DefaultHolder099 { internal static void cb316c70aaf8e39fae8445909f08e6b67(Control c, bool enabled) { c.Enabled = enabled; } }
    internal static class c16d11b7f8546e39696a3de97dbface00 { internal static bool cb316c70aaf8e39fae8445909f08e6b67(CheckBox box) { return box.Checked; } }
    internal static class SentinelHolder094 { internal static SoundPlayer c412d4ffef4394d64e866e36c9619600f(string path) { return new SoundPlayer(path); } }
    internal static class ServiceHolder027 { internal static void cb316c70aaf8e39fae8445909f08e6b67(SoundPlayer player) { player.Play(); } }
    internal static class SentinelHolder059 { internal static SoundPlayer c412d4ffef4394d64e866e36c9619600f() { return new SoundPlayer(); } }
    internal static class DefaultHolder035 { internal static void cb316c70aaf8e39fae8445909f08e6b67(SoundPlayer player) { player.Stop(); } }
    internal static class Marker126 { internal static ComboBoxItem c412d4ffef4394d64e866e36c9619600f() { return new ComboBoxItem(); } }
    internal static class DefaultHolder104 { internal static int cb316c70aaf8e39fae8445909f08e6b67(ComboBox.ObjectCollection items) { return items.Count; } }
    internal static class DefaultHolder008 { internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBoxItem item, string name) { item.Name = name; } }
    internal static class Marker108 { internal static string c412d4ffef4394d64e866e36c9619600f(ref int value) { return value.ToString(); } }
    internal static class cbc07e7bcac4e5e6304802ffe61cde248 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.NewEntryName; } }
    internal static class ServiceHolder096
    {
        internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBoxItem item, string text) { item.Text = text; }
        internal static void cb316c70aaf8e39fae8445909f08e6b67(BaseItem item, string text) { item.Text = text; }
    }
    internal static class cdf155e4a3c2516a538b36a43adbd801b { internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBoxItem item, object tag) { item.Tag = tag; } }
    internal static class Marker141 { internal static string c412d4ffef4394d64e866e36c9619600f() { return StringDecryptor.c101cf8e1dcd125923542454cc6e5a88a(4711); } }
    internal static class DefaultHolder131 { internal static int cb316c70aaf8e39fae8445909f08e6b67(ComboBox.ObjectCollection items, object item) { return items.Add(item); } }
    internal static class c00341dd9f050838b293d1eed5ca33118 { internal static int cb316c70aaf8e39fae8445909f08e6b67(ComboBox box) { return box.SelectedIndex; } }
    internal static class c0fa39b5d87d4c9c093000a96c2fca194 { internal static void cb316c70aaf8e39fae8445909f08e6b67(Control c, string text) { c.Text = text; } }
    internal static class Marker137 { internal static object cb316c70aaf8e39fae8445909f08e6b67(ComboBox box) { return box.SelectedItem; } }
    internal static class cdeefd6687c2c13bc90e7000154cb515f { internal static object cb316c70aaf8e39fae8445909f08e6b67(ComboBoxItem item) { return item.Tag; } }
    internal static class c0e66f93e35e42dc36e9a46b792e343a9 { internal static string cb316c70aaf8e39fae8445909f08e6b67(object value) { return value.ToString(); } }
    internal static class cb7fcc6c32724b6042d8bd28db46e67f1 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.LicenseTypeOne; } }
    internal static class cd5ef66510194f391786b1268d1b63153 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.LicenseTypeTwo; } }
    internal static class c15e39a8078e1a2c9314d4884b1812156 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.LicenseTypeThree; } }
    internal static class ServiceHolder038 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.NoLicense; } }
    internal static class c0ce478cabb54fc849a54ef43c785cb9f { internal static void cb316c70aaf8e39fae8445909f08e6b67(CheckBox box, bool value) { box.Checked = value; } }
    internal static class ServiceHolder033 { internal static void cb316c70aaf8e39fae8445909f08e6b67(TextBoxBase box, bool value) { box.Modified = value; } }
    internal static class c00edbf806e5361a387b4420dec0b4914 { internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBox.ObjectCollection items, int index) { items.RemoveAt(index); } }
    internal static class SingletonHolder05 { internal static void cb316c70aaf8e39fae8445909f08e6b67(ComboBox.ObjectCollection items, int index, object item) { items.Insert(index, item); } }
}
