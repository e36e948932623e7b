/*
 * Builds a demo window that hosts the library controls, routes their events into one shared list
 * box, and round-trips mixed data through BinaryFile. The constructor sets the per-thread scale
 * values first, then creates the controls at fixed pixel positions. Log unpacks each event's
 * sender and appends one line to the list. The binary round trip runs once during construction,
 * and its text and image fill a label and a picture box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Controls
{
    /// <summary>
    /// Example of the control libraries in src/. The form plays the host program: it fills the thread
    /// slots "scaleX"/"scaleY" that TreeView and ToolBar read and lists every event they raise.
    /// </summary>
    public class MainForm : Form
    {
        ListBox log = new ListBox();

        public MainForm()
        {
            Text = "Controls";
            ClientSize = new Size(720, 460);
            // Named data slots are per thread, so both values are set on the UI thread before any
            // control below is created; 1.0 leaves sizes unscaled.
            Thread.SetData(Thread.GetNamedDataSlot("scaleX"), 1.0);
            Thread.SetData(Thread.GetNamedDataSlot("scaleY"), 1.0);

            var toolBar = new ToolBar.ToolBar(this);
            toolBar.AddImage2(Picture(Color.Red, 16));
            toolBar.AddImage2(Picture(Color.Blue, 16));
            // The loop runs twice to match the two images added above, so the buttons get
            // ImageIndex 0 and 1.
            for (int i = 0; i < 2; i++)
            {
                var button = new ToolBar.ToolBarButton();
                button.ImageIndex = i;
                toolBar.AddToolBarButton(button.Value);
            }
            toolBar.Click += (s, e) => Log(s, "SelectedButton=" + toolBar.SelectedButton);

            var scroll = new ScrollBar.ScrollBar(this, 10, 45, 250, 20, false);
            scroll.ValueChanged += (s, e) => Log(s, "Value=" + scroll.Value);

            var progress = new ProgressBar.ProgressBar(this, 10, 75, 250, 20);
            progress.Value = 30;

            var track = new TrackBar.TrackBar(this, 10, 105, 250, 45, false);
            track.ValueChanged += (s, e) => Log(s, "Value=" + track.Value);

            var tabs = new TabControl.TabControl(this, 10, 160, 250, 120);
            tabs.AddTabPage("Page 1");
            tabs.AddTabPage("Page 2");
            var step = new Button { Text = "Step progress", Width = 120 };
            tabs.AddControl(step, 0, 10, 10);
            // This adds 10 and wraps with modulo 110, so starting from 30 the value steps 40, 50,
            // … 100, then 110 % 110 gives 0 and it never exceeds 100.
            step.Click += (s, e) => progress.Value = (progress.Value + 10) % 110;
            tabs.SelectionChanged += (s, e) => Log(s, "SelectedIndex=" + tabs.SelectedIndex);

            var tree = new TreeView.TreeView(this, 280, 45, 200, 235);
            tree.CheckBoxes = true;
            var bands = new TreeView.Node();
            // The wrapper takes the value returned for the new root, so the following calls on
            // bands refer to that root node.
            bands.Value = tree.AddNewNode("Bands");
            bands.AddNewNode("80 m");
            bands.AddNewNode("40 m");
            bands.Expand();
            tree.AddNewNode("Modes");
            tree.AfterSelect += (s, e) => Log(s, tree.SelectedText + ", Action=" + tree.Action);
            tree.AfterCheck += (s, e) => Log(s, "CheckedNode=" + tree.CheckedNode.Text + " " + tree.CheckedNode.Checked + ", Action=" + tree.Action);

            var picture = new PictureBox { Left = 500, Top = 175, Width = 64, Height = 64 };
            var result = new Label { Left = 500, Top = 45, Width = 210, Height = 125 };
            result.Text = BinaryFileRoundTrip(picture);
            log.SetBounds(10, 290, 700, 160);
            Controls.AddRange(new Control[] { result, picture, log });
        }

        /// <summary>
        /// Writes numbers, a string, bytes, an embedded file and an image with BinaryFile, then reads them back.
        /// </summary>
        string BinaryFileRoundTrip(PictureBox picture)
        {
            string text = Path.Combine(Application.StartupPath, "embedded.txt");
            string png = Path.Combine(Application.StartupPath, "embedded.png");
            File.WriteAllText(text, "embedded file");
            Picture(Color.Green, 64).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // FileMode.Create truncates any earlier example.bin, and ReadWrite is needed because
            // the same stream is read back after rewinding.
            var stream = new FileStream(Path.Combine(Application.StartupPath, "example.bin"), FileMode.Create, FileAccess.ReadWrite);
            using (var bin = new BinaryFile.BinaryFile(stream, false))
            {
                bin.WriteInt32(42);
                bin.WriteDouble(14.074);
                bin.WriteString("CQ DX");
                bin.WriteBytes(bin.StringToBytes("73"));
                bin.EmbedFile(text);
                bin.EmbedFile(png);
                // After rewinding to 0, the reads below must follow the write order: Int32,
                // double, string, two bytes, then the text file and the PNG.
                bin.Position = 0;
                string read = "BinaryFile read back:\n" + bin.ReadInt32() + ", " + bin.ReadDouble() + ", " + bin.ReadString();
                byte[] bytes = new byte[2];
                bin.ReadBytes(bytes, 2);
                read += ", " + bin.BytesToString(bytes, 0, 2);
                // The text file is retrieved to a separate .out path, so the source file stays
                // untouched and the copy is read back as text.
                bin.RetrieveFile(text + ".out");
                read += "\nfile: " + File.ReadAllText(text + ".out");
                picture.Image = bin.RetrieveImage();
                return read + "\nimage (below): " + picture.Image.Width + "x" + picture.Image.Height;
            }
        }

        /// <summary>
        /// For size 16 the yellow circle spans 4 to 12 on both axes, centred on the colored square.
        /// </summary>
        static Bitmap Picture(Color color, int size)
        {
            var bitmap = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
                g.FillEllipse(Brushes.Yellow, size / 4, size / 4, size / 2, size / 2);
            }
            return bitmap;
        }

        /// <summary>
        /// The libraries send {wrapper, event name} as the sender.
        /// </summary>
        void Log(object sender, string what)
        {
            // The cast throws InvalidCastException for any sender that is not an object array.
            object[] ev = (object[])sender;
            log.Items.Add(ev[0].GetType().Name + " " + ev[1] + ": " + what);
            // Scrolling to the last index keeps the newest entry in view.
            log.TopIndex = log.Items.Count - 1;
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
