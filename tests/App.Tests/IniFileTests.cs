/*
 * Checks IniFile on its own, without the window. Values are kept per section, and setting a key
 * again replaces it. A missing key or section reads as an empty string, and RemoveKey reports
 * whether it removed anything. What Save writes, a new IniFile reads back, including the keys left
 * in each section. A constructor given a missing path throws, and Save without a FilePath returns
 * false.
 */
using System.IO;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The project file's rules that saving and opening rest on.
    /// </summary>
    public class IniFileTests
    {
        [Fact]
        public void KeysAreSetReplacedRemovedAndReadBackBySection()
        {
            string path = Path.Combine(Ui.NewFolder(), "project.ini");
            IniFile ini = new IniFile();
            ini.FilePath = path;
            ini.SetValue("general", "name", "one", false);
            ini.SetValue("general", "size", "2", false);
            ini.SetValue("project", "name", "other", false);
            ini.SetValue("general", "name", "replaced", false);
            Assert.Equal("replaced", ini.GetValue("general", "name", false));
            Assert.Equal("other", ini.GetValue("project", "name", false));
            Assert.Equal("", ini.GetValue("general", "missing", false));
            Assert.Equal("", ini.GetValue("missing", "name", false));

            Assert.True(ini.RemoveKey("general", "size", false));
            // The second removal of the same key finds nothing and returns false.
            Assert.False(ini.RemoveKey("general", "size", false));
            Assert.True(ini.Save());

            IniFile read = new IniFile(path);
            Assert.Equal("replaced", read.GetValue("general", "name", false));
            Assert.Equal("", read.GetValue("general", "size", false));
            Assert.Equal(new[] { "name" }, read.ReadSection("general").Keys);
            Assert.Equal("other", read.ReadSection("project")["name"]);
        }

        [Fact]
        public void AMissingFileIsRefusedAndAFileWithoutAPathIsNotSaved()
        {
            string missing = Path.Combine(Ui.NewFolder(), "missing.ini");
            // Neither the throwing constructor nor the pathless Save creates the missing file.
            Assert.Throws<IOException>(() => new IniFile(missing));
            Assert.False(new IniFile().Save());
            Assert.False(File.Exists(missing));
        }
    }
}
