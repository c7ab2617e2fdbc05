// Stand-in for the maker's common library (branolix.Common), written from the program's callers.
using System.Drawing;
using System.IO;

namespace branolix.Common
{
    /// <summary>Image helpers.</summary>
    public static class ImageUtils
    {
        /// <summary>
        /// Loads an image without keeping the file locked: the bytes are read, decoded from memory
        /// and copied into a new Bitmap. Throws when the file is missing or is not an image.
        /// </summary>
        public static Image LoadImage(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            using (MemoryStream stream = new MemoryStream(data))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
