// Replacement for the ImageLib library (ImageLib.Bitmap): an image loaded from a file that can be drawn on.
using System;
using System.Drawing;
using System.IO;

namespace ImageLib
{
    /// <summary>
    /// Holds a modifiable copy of an image file, so the file stays unlocked and indexed images
    /// (GIF) take SetPixel.
    /// </summary>
    public class Bitmap
    {
        private System.Drawing.Bitmap bitmap;

        /// <summary>
        /// The program builds paths with backslashes; they become slashes here because
        /// Image.FromStream/FromFile ignore MONO_IOMAP.
        /// </summary>
        public Bitmap(string file)
        {
            using (FileStream stream = File.OpenRead(file.Replace('\\', '/')))
            using (Image image = Image.FromStream(stream))
            {
                bitmap = new System.Drawing.Bitmap(image);
            }
        }

        public void SetPixel(int x, int y, Color c)
        {
            bitmap.SetPixel(x, y, c);
        }

        public System.Drawing.Bitmap Value
        {
            get { return bitmap; }
        }
    }
}
