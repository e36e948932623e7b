using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using Dbasic.EnhancedControls;

namespace Dbasic
{
    /// <summary>
    /// The runtime's helper functions called as Other.X.
    /// </summary>
    public class Other
    {
        private b4p b4p;

        public Other(b4p b4p)
        {
            this.b4p = b4p;
        }

        /// <summary>
        /// The key part of a control name: ("Timer1", "main") and ("main.timer1", "main") give "_main_timer1".
        /// </summary>
        public static string FixRuntimeControlName(string name, string module)
        {
            int dot = name.LastIndexOf('.');
            if (dot >= 0)
                name = name.Substring(dot + 1);
            return ("_" + module + "_" + name).ToLower(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Up to length characters from start; what lies past the end of s is left out.
        /// </summary>
        public string SubString(string s, int start, int length)
        {
            if (start >= s.Length)
                return "";
            return s.Substring(start, Math.Min(length, s.Length - start));
        }

        public string IsNumber(object s)
        {
            double value;
            return double.TryParse(Convert.ToString(s, b4p.cul), NumberStyles.Float, b4p.cul, out value) ? "true" : "false";
        }

        public string GetStringFromObject(object o)
        {
            return Convert.ToString(o, b4p.cul);
        }

        public double GetDoubleFromObject(object o)
        {
            return Convert.ToDouble(o, b4p.cul);
        }

        /// <summary>
        /// A bitmap, given as one or as the path of an image file (relative to the program's folder).
        /// </summary>
        public Bitmap GetBitmapFromString(object s)
        {
            if (s is Image)
                return new Bitmap((Image)s);
            string path = LocalPath((string)s);
            if (!Path.IsPathRooted(path))
                path = Path.Combine(b4p.b4pdir, path);
            using (Image image = Image.FromFile(path))
                return new Bitmap(image);
        }

        /// <summary>
        /// Adds the files in dir that match pattern to the array list registered as arrayListName.
        /// </summary>
        public int FileSearch(string arrayListName, string dir, string pattern)
        {
            ArrayList list = (ArrayList)b4p.htControls[arrayListName];
            string[] files = Directory.GetFiles(LocalPath(dir), pattern);
            list.AddRange(files);
            return files.Length;
        }

        /// <summary>
        /// Every control of the module, as "module.name".
        /// </summary>
        public string[] GetControls(string module, string form)
        {
            ArrayList names = new ArrayList();
            string prefix = "__" + module.ToLower(b4p.cul) + "_";
            foreach (DictionaryEntry entry in b4p.htControls)
            {
                string key = (string)entry.Key;
                if (key.StartsWith(prefix) && entry.Value is System.Windows.Forms.Control)
                    names.Add(module + "." + key.Substring(prefix.Length));
            }
            return (string[])names.ToArray(typeof(string));
        }

        /// <summary>
        /// The kind of the control: Form, Button, TextBox, Label, ComboBox, ...
        /// </summary>
        public string ControlType(string module, string name)
        {
            object control = b4p.htControls["_" + FixRuntimeControlName(name, module)];
            if (control is CEnhancedCombo)
                return "ComboBox";
            if (control == null)
                return "";
            return control.GetType().Name.Replace("CEnhanced", "");
        }

        public void Shell(string file, string args)
        {
            Process.Start(LocalPath(file), args);
        }

        private static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }
    }

    /// <summary>
    /// The table of controls and objects by name.
    /// </summary>
    public class CHtControls : Hashtable
    {
    }

    /// <summary>
    /// Compares numbers; the program only declares it.
    /// </summary>
    public class CCompareNumbers
    {
    }

    /// <summary>
    /// A text file opened for reading, kept in htStreams.
    /// </summary>
    public class CStreamReader : StreamReader, IStream
    {
        public CStreamReader(string path, Encoding encoding) : base(path, encoding)
        {
        }
    }

    /// <summary>
    /// A text file opened for writing, kept in htStreams.
    /// </summary>
    public class CStreamWriter : StreamWriter, IStream
    {
        public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding)
        {
        }
    }
}
