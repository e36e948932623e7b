/*
 * Unit tests of the library wrappers, run without the program. The ScrollBar, TrackBar,
 * TabControl, ToolBar and TreeView wrappers raise events whose sender is an object array of the
 * wrapper and the event name. The ProgressBar wrapper passes its value to the WinForms control.
 * TreeView and ToolBar read the per-thread scale slots, so SetScale must run on the same thread
 * before they are built. BinaryFile is written and read back through a MemoryStream for every
 * value kind and embedded file, and is then fed bad arguments, a read-only stream and a truncated
 * stream.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Dbasic.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// TreeView and ToolBar read the thread slots "scaleX"/"scaleY", which the host fills.
        /// </summary>
        static void SetScale(object value)
        {
            // Named data slots belong to the current thread only, so each test sets them itself.
            Thread.SetData(Thread.GetNamedDataSlot("scaleX"), value);
            Thread.SetData(Thread.GetNamedDataSlot("scaleY"), value);
        }

        [Fact]
        public void ScrollBarValueChangedSendsWrapperAndName()
        {
            using (var form = new Form())
            {
                var bar = new ScrollBar.ScrollBar(form, 0, 0, 100, 20, false);
                object[] got = null;
                // The sender is cast to object[], and the test checks the wrapper and the event
                // name held in it.
                bar.ValueChanged += (s, e) => got = (object[])s;
                bar.Value = 5;
                Assert.Same(bar, got[0]);
                Assert.Equal("ValueChanged", got[1]);
            }
        }

        [Fact]
        public void TrackBarValueChangedSendsWrapperAndName()
        {
            using (var form = new Form())
            {
                var track = new TrackBar.TrackBar(form, 0, 0, 100, 45, false);
                object[] got = null;
                track.ValueChanged += (s, e) => got = (object[])s;
                track.Value = 3;
                Assert.Same(track, got[0]);
                Assert.Equal("ValueChanged", got[1]);
            }
        }

        [Fact]
        public void ProgressBarShowsValue()
        {
            using (var form = new Form())
            {
                var progress = new ProgressBar.ProgressBar(form, 0, 0, 100, 20);
                progress.Value = 40;
                // ControlRef is the wrapped WinForms control, and it must be parented to the given
                // form.
                Assert.Equal(40, progress.ControlRef.Value);
                Assert.Same(form, progress.ControlRef.Parent);
            }
        }

        [Fact]
        public void TabControlSelectionChangedAndControlOnPage()
        {
            using (var form = new Form())
            {
                var tabs = new TabControl.TabControl(form, 0, 0, 200, 100);
                tabs.AddTabPage("One");
                tabs.AddTabPage("Two");
                var button = new Button();
                // The arguments are the control, the page index and x, y on that page. The button
                // must land on the second page at (5, 6).
                tabs.AddControl(button, 1, 5, 6);
                form.Show();
                object[] got = null;
                tabs.SelectionChanged += (s, e) => got = (object[])s;
                tabs.SelectedIndex = 1;
                Assert.Same(tabs, got[0]);
                Assert.Equal("SelectionChanged", got[1]);
                Assert.Same(tabs.ControlRef.TabPages[1], button.Parent);
                Assert.Equal(new Point(5, 6), button.Location);
            }
        }

        [Fact]
        public void ToolBarClickSetsSelectedButtonAndImagesAreScaled()
        {
            // With scale 1.5, the asserted 24-pixel image size is 1.5 times 16.
            SetScale(1.5);
            using (var form = new Form())
            {
                var bar = new ToolBar.ToolBar(form);
                var first = new ToolBar.ToolBarButton();
                var second = new ToolBar.ToolBarButton();
                bar.AddToolBarButton(first.Value);
                bar.AddToolBarButton(second.Value);
                object[] got = null;
                // -2 differs from every index and from -1, so an unchanged value shows that the
                // handler never ran.
                int selected = -2;
                bar.Click += (s, e) => { got = (object[])s; selected = bar.SelectedButton; };
                // A mouse click reaches the WinForms ToolBar's ButtonClick through OnButtonClick.
                typeof(System.Windows.Forms.ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(second.Value.Parent, new object[] { new ToolBarButtonClickEventArgs(second.Value) });
                Assert.Same(bar, got[0]);
                Assert.Equal("Click", got[1]);
                // The second button added has index 1.
                Assert.Equal(1, selected);
                Assert.Equal(new Size(24, 24), second.Value.Parent.ImageList.ImageSize);
            }
        }

        [Fact]
        public void TreeViewCheckOfChildRaisesAfterCheckWithCheckedNode()
        {
            SetScale(1.5);
            using (var form = new Form())
            {
                var tree = new TreeView.TreeView(form, 0, 0, 100, 100);
                tree.CheckBoxes = true;
                var root = new TreeView.Node();
                root.Value = tree.AddNewNode("Bands");
                var child = new TreeView.Node();
                child.Value = root.AddNewNode("80 m");
                form.Show();
                object[] got = null;
                tree.AfterCheck += (s, e) => got = (object[])s;
                child.Checked = true;
                Assert.Same(tree, got[0]);
                Assert.Equal("AfterCheck", got[1]);
                Assert.Same(child.Value, tree.CheckedNode);
                // The check is made in code, not by the mouse or keyboard, so WinForms reports
                // TreeViewAction.Unknown, seen here as "unknown".
                Assert.Equal("unknown", tree.Action);
                tree.AfterSelect += (s, e) => got = (object[])s;
                tree.SelectedNode = child.Value;
                Assert.Equal("AfterSelect", got[1]);
                Assert.Equal("80 m", tree.SelectedText);
                tree.ImageMode = true;
                Assert.Equal(new Size(24, 24), tree.ControlRef.ImageList.ImageSize);
            }
        }

        [Fact]
        public void BinaryFileRoundTripsEveryValueKind()
        {
            // A fresh directory under the temp path, removed at the end.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string data = Path.Combine(dir, "data"), png = Path.Combine(dir, "image.png");
            var content = new byte[10000];
            // Seed 1 gives the same 10000 bytes on every run.
            new Random(1).NextBytes(content);
            File.WriteAllBytes(data, content);
            using (var image = new Bitmap(3, 2))
            {
                image.SetPixel(2, 1, Color.Red);
                image.Save(png, ImageFormat.Png);
            }
            using (var bin = new BinaryFile.BinaryFile(new MemoryStream(), false))
            {
                bin.WriteInt16(-2);
                bin.WriteInt32(70000);
                bin.WriteInt64(1L << 40);
                bin.WriteSingle(1.5f);
                bin.WriteDouble(14.074);
                bin.WriteBool(true);
                bin.WriteByte(200);
                bin.WriteString("Grüße");
                // StringToBytes gives 4 bytes for "ü73", as the read of exactly 4 bytes below
                // expects.
                bin.WriteBytes(bin.StringToBytes("ü73"));
                bin.EmbedFile(data);
                bin.EmbedFile(png);
                bin.WriteInt32(99);
                // The reads must follow the write order exactly, since the stream holds the values
                // back to back.
                bin.Position = 0;
                Assert.Equal(-2, bin.ReadInt16());
                Assert.Equal(70000, bin.ReadInt32());
                Assert.Equal(1L << 40, bin.ReadInt64());
                Assert.Equal(1.5f, bin.ReadSingle());
                Assert.Equal(14.074, bin.ReadDouble());
                Assert.True(bin.ReadBool());
                Assert.Equal(200, bin.ReadByte());
                Assert.Equal("Grüße", bin.ReadString());
                var bytes = new byte[4];
                Assert.Equal(4, bin.ReadBytes(bytes, 4));
                Assert.Equal("ü73", bin.BytesToString(bytes, 0, 4));
                // Each embedded file comes back in the order it was embedded: the data first, then
                // the image.
                bin.RetrieveFile(data + ".out");
                Assert.Equal(content, File.ReadAllBytes(data + ".out"));
                using (var image = bin.RetrieveImage())
                    Assert.Equal(Color.Red.ToArgb(), image.GetPixel(2, 1).ToArgb());
                Assert.Equal(99, bin.ReadInt32());
                // After the last read, the position sits at the end of the stream.
                Assert.Equal(bin.Length, bin.Position);
                // Offset moves relative to the current position, so -4 steps back over the last
                // Int32.
                bin.Offset(-4);
                Assert.Equal(99, bin.ReadInt32());
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BinaryFileErrorPaths()
        {
            // An unsupported second argument such as 12345 is rejected at construction.
            Assert.Throws<NotSupportedException>(() => new BinaryFile.BinaryFile(new MemoryStream(), 12345));
            // A MemoryStream built with writable false refuses writes, and the test expects
            // WriteInt32 to throw NullReferenceException on it.
            var readOnly = new BinaryFile.BinaryFile(new MemoryStream(new byte[] { 3, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3 }, false), false);
            Assert.Throws<NullReferenceException>(() => readOnly.WriteInt32(1));
            // A length prefix of 4 with only 3 bytes after it: both retrieves stop at the end of the stream.
            Func<BinaryFile.BinaryFile> truncated = () => new BinaryFile.BinaryFile(new MemoryStream(new byte[] { 4, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3 }, false), false);
            string target = Path.GetTempFileName();
            // Each retrieve runs on its own task with a 5 s limit, so a hang fails the test
            // instead of blocking the run.
            var file = Task.Run(() => Assert.Throws<EndOfStreamException>(() => truncated().RetrieveFile(target)));
            var image = Task.Run(() => Assert.Throws<EndOfStreamException>(() => truncated().RetrieveImage()));
            Assert.True(Task.WaitAll(new[] { file, image }, 5000), "a retrieve hangs on a truncated stream");
            File.Delete(target);
        }

        [Fact]
        public void ControlErrorPaths()
        {
            using (var form = new Form())
            {
                // Each value lies just outside its control's range: 101 for the progress bar, -1
                // for the scroll bar and 11 for the track bar.
                Assert.ThrowsAny<ArgumentException>(() => new ProgressBar.ProgressBar(form, 0, 0, 9, 9).Value = 101);
                Assert.ThrowsAny<ArgumentException>(() => new ScrollBar.ScrollBar(form, 0, 0, 9, 9, true).Value = -1);
                Assert.ThrowsAny<ArgumentException>(() => new TrackBar.TrackBar(form, 0, 0, 9, 9, true).Value = 11);
                // A tab control with no pages has no page 0 to add to.
                Assert.Throws<ArgumentOutOfRangeException>(() => new TabControl.TabControl(form, 0, 0, 9, 9).AddControl(new Button(), 0, 0, 0));
                // With null scale slots, both constructors throw.
                SetScale(null);
                Assert.Throws<NullReferenceException>(() => new TreeView.TreeView(form, 0, 0, 9, 9));
                Assert.Throws<NullReferenceException>(() => new ToolBar.ToolBar(form));
                // The scale is restored so construction succeeds. Then SelectedText with nothing
                // selected, and Text of a Node whose Value was never set, each throw.
                SetScale(1.0);
                Assert.Throws<NullReferenceException>(() => new TreeView.TreeView(form, 0, 0, 9, 9).SelectedText);
                Assert.Throws<NullReferenceException>(() => new TreeView.Node().Text);
            }
        }
    }
}
