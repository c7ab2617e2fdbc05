// Stand-in for the program's encrypted string table, which is not part of these sources.
// It decodes nothing and holds no texts: each number gives a text of exactly one character
// unique to that number, (char)(0x3400 + number), so a text written and read back under one
// number matches and one-character separators keep working. The real texts stay hidden.
namespace App
{
    internal static class StringDecryptor
    {
        internal static string Decrypt(int id)
        {
            return ((char)(0x3400 + id)).ToString();
        }

        internal static string Get(int id)
        {
            return Decrypt(id);
        }

        internal static string GetString(int id)
        {
            return Decrypt(id);
        }
    }

    /// <summary>
    /// The common library's string table and help opener, as the program calls them.
    /// </summary>
    internal static class Common
    {
        internal static string GetString(int id)
        {
            return StringDecryptor.GetString(id);
        }

        internal static bool Call(string topic, string helpFile, string onlineHelpBase, bool flag)
        {
            return branolix.Common.DocumentLoader.Load(topic, helpFile, onlineHelpBase, flag);
        }
    }
}
