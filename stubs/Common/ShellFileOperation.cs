// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System;
using System.Diagnostics;
using System.IO;

namespace branolix.Common.Gui
{
    /// <summary>
    /// File operation in the style of the shell's: only copying is done (for real); the other
    /// operations are not part of this stand-in and return false.
    /// </summary>
    public class ShellFileOperation
    {
        public enum FileOperations
        {
            FO_MOVE = 1,
            FO_COPY = 2,
            FO_DELETE = 3,
            FO_RENAME = 4
        }

        public FileOperations Operation { get; set; }
        public IntPtr OwnerWindow { get; set; }
        public string[] SourceFiles { get; set; }
        public string[] DestFiles { get; set; }

        public ShellFileOperation()
        {
            Operation = FileOperations.FO_COPY;
        }

        /// <summary>
        /// Copies each source file or folder to the destination at the same index. Files overwrite
        /// existing targets (a file copied onto an existing folder lands inside it); a folder's
        /// contents are copied into the target folder, also into an existing one, where the
        /// shell would put the folder itself inside it; missing parent folders are created. False
        /// when a source is missing or a copy fails.
        /// </summary>
        public bool DoOperation()
        {
            if (Operation != FileOperations.FO_COPY || SourceFiles == null || DestFiles == null
                || SourceFiles.Length != DestFiles.Length)
                return false;
            try
            {
                for (int i = 0; i < SourceFiles.Length; i++)
                {
                    string source = ToLocalPath(SourceFiles[i]);
                    string dest = ToLocalPath(DestFiles[i]);
                    if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(dest))
                        return false;
                    if (File.Exists(source))
                    {
                        if (Directory.Exists(dest))
                            dest = Path.Combine(dest, Path.GetFileName(source));
                        CreateParent(dest);
                        File.Copy(source, dest, true);
                    }
                    else if (Directory.Exists(source))
                    {
                        string fullSource = Path.GetFullPath(source).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                        string fullDest = Path.GetFullPath(dest).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                        if (fullDest.StartsWith(fullSource, StringComparison.Ordinal))
                            return false; // a folder cannot be copied into itself
                        CopyFolder(source, dest);
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>The shell takes Windows paths: their backslashes become this system's separator.</summary>
        private static string ToLocalPath(string path)
        {
            return path == null ? null : path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static void CreateParent(string path)
        {
            string parent = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(parent))
                Directory.CreateDirectory(parent);
        }

        private static void CopyFolder(string source, string dest)
        {
            Directory.CreateDirectory(dest);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(dest, Path.GetFileName(file)), true);
            foreach (string folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(dest, Path.GetFileName(folder)));
        }
    }

    /// <summary>Hands a path or link to the system's handler.</summary>
    public static class ShellHelper
    {
        /// <summary>
        /// Starts xdg-open with the path or link as its one argument (Mono's shell execute does not
        /// fall back to it) and gives back the started process.
        /// </summary>
        public static Process Open(string pathOrLink)
        {
            return Process.Start(new ProcessStartInfo("xdg-open", "\"" + pathOrLink + "\"") { UseShellExecute = false });
        }
    }
}
