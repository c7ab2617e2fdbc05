// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System;
using System.Reflection;

namespace branolix.Common.Gui
{
    /// <summary>Version and edition texts of the program.</summary>
    public static class ProductInfo
    {
        /// <summary>The assembly's version as major.minor.build.</summary>
        public static string GetVersion(Assembly asm)
        {
            Version version = asm != null ? asm.GetName().Version : null;
            if (version == null)
                return "0.0.0";
            return version.Major + "." + version.Minor + "." + Math.Max(0, version.Build);
        }

        /// <summary>The edition text; this build has only the one.</summary>
        public static string GetEdition(bool flag)
        {
            return "Standard";
        }
    }
}
