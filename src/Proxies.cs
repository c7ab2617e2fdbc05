// The call proxies that UpdateModeSelection, the licence check, still calls; that check stays
// as it was. Each static class stands for one framework or control call and does just that
// call; the status texts are the Strings entries named for them.
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class SentinelHolder038 { internal static bool c412d4ffef4394d64e866e36c9619600f(string a, string b) { return a != b; } }
    internal static class cd891cc09d36a553d268dacc72b796a91 { internal static string cb316c70aaf8e39fae8445909f08e6b67(Control c) { return c.Text; } }
    internal static class ServiceHolder096 { internal static void cb316c70aaf8e39fae8445909f08e6b67(BaseItem item, string text) { item.Text = text; } }
    internal static class cb7fcc6c32724b6042d8bd28db46e67f1 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.LicenseTypeOne; } }
    internal static class cd5ef66510194f391786b1268d1b63153 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.LicenseTypeTwo; } }
    internal static class c15e39a8078e1a2c9314d4884b1812156 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.LicenseTypeThree; } }
    internal static class ServiceHolder038 { internal static string c412d4ffef4394d64e866e36c9619600f() { return Strings.NoLicense; } }
    internal static class c0ce478cabb54fc849a54ef43c785cb9f { internal static void cb316c70aaf8e39fae8445909f08e6b67(CheckBox box, bool value) { box.Checked = value; } }
}
