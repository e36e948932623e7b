using System;
using System.Windows.Forms;
using Xunit;

namespace Dbasic.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void ScrollBarValueChangedSendsWrapperAndName()
        {
            using (var form = new Form())
            {
                var bar = new ScrollBar.ScrollBar(form, 0, 0, 100, 20, false);
                object[] got = null;
                bar.ValueChanged += (s, e) => got = (object[])s;
                bar.Value = 5;
                Assert.Same(bar, got[0]);
                Assert.Equal("ValueChanged", got[1]);
            }
        }
    }
}
