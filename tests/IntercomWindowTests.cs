/*
 * Checks the intercom window's layout, address-code handling, hover images, auto-call box,
 * double-click fill, resize and close behaviour. Each test opens the window through the popup,
 * then reads named controls with Find and fires handlers with Raise.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORTATEC.Integration;
using Xunit;

namespace IntercomClient.Tests
{
    public class IntercomWindowTests : IntercomTestBase
    {
        [Fact]
        public void OpenLaysOutScreensTurnsAddressCodeIntoNumberAndSetsIconsFromSetting()
        {
            IPInterComLBForm window = OpenIntercom();

            Assert.True(window.Visible);
            // The configured code "1:01" loses its colon and becomes the number "101".
            Assert.Equal("101", window.addressCode);
            Panel exTop = Find<Panel>(window, "panelExTop");
            Panel right = Find<Panel>(window, "panelVideoRightTop");
            // With panelExTop 600×400, the right top screen is 200 high, its right edge is at 600,
            // the left screen is as wide as the right screens' left edge, and the bottom screen
            // starts where the top one ends.
            Assert.Equal(exTop.Height / 2, right.Height);
            Assert.Equal(exTop.Width, right.Right);
            Assert.Equal(right.Left, Find<Panel>(window, "panelVideoLeft").Width);
            Assert.Equal(right.Bottom, Find<Panel>(window, "panelVideoRightBottom").Top);
            Assert.Same(Find<PictureBox>(window, "picCall1").Image, Find<PictureBox>(window, "picCall").Image);
            Assert.Same(Find<PictureBox>(window, "picTlk1").Image, Find<PictureBox>(window, "picTalk").Image);
            // With IsAutoOpenIntercom false from the settings, the auto box is unticked and no
            // call is made, so the caption is the bare title.
            Assert.False(Find<CheckBox>(window, "checkBoxAuto").Checked);
            Assert.Equal("对讲", window.Text);
        }

        [Fact]
        public void MalformedAddressCodeStopsInitBeforeTheIcons()
        {
            // A code without a colon leaves addressCode empty and ends the window's setup before
            // any icon image is set.
            device.addressCode = "101";
            IPInterComLBForm window = OpenIntercom();

            Assert.Equal("", window.addressCode);
            Assert.Null(Find<PictureBox>(window, "picCall").Image);
        }

        [Fact]
        public void HoverSwapsCallAndTalkImagesAndAutoBoxSetsTheGlobal()
        {
            IPInterComLBForm window = OpenIntercom();
            PictureBox picCall = Find<PictureBox>(window, "picCall");
            PictureBox picTalk = Find<PictureBox>(window, "picTalk");

            // Entering swaps in the hover image from picCall2, and leaving restores the picCall1
            // image.
            Raise(picCall, "OnMouseEnter");
            Assert.Same(Find<PictureBox>(window, "picCall2").Image, picCall.Image);
            Raise(picCall, "OnMouseLeave");
            Assert.Same(Find<PictureBox>(window, "picCall1").Image, picCall.Image);
            Raise(picTalk, "OnMouseEnter");
            Assert.Same(Find<PictureBox>(window, "picTlk2").Image, picTalk.Image);
            Raise(picTalk, "OnMouseLeave");
            Assert.Same(Find<PictureBox>(window, "picTlk1").Image, picTalk.Image);

            // Ticking the box writes the global at once.
            Find<CheckBox>(window, "checkBoxAuto").Checked = true;
            Assert.True(PublicMessage.IsAutoOpenIntercom);
        }

        [Fact]
        public void DoubleClickLeftVideoFillsAndRestoresAndResizeRelaysScreens()
        {
            IPInterComLBForm window = OpenIntercom();
            Panel left = Find<Panel>(window, "panelVideoLeft");
            Panel exTop = Find<Panel>(window, "panelExTop");
            int width = left.Width;

            // The first double-click docks the left screen to fill panelExTop, and the second
            // undocks it back to its earlier width.
            Raise(left, "OnDoubleClick");
            Assert.Equal(DockStyle.Fill, left.Dock);
            Assert.Equal(exTop.ClientSize, left.Size);
            Raise(left, "OnDoubleClick");
            Assert.Equal(DockStyle.None, left.Dock);
            Assert.Equal(width, left.Width);

            window.Width += 100;
            // A window 100 wider makes the left screen 100 wider, while the right screens stay
            // against the right edge.
            Assert.Equal(width + 100, left.Width);
            Assert.Equal(exTop.Width, Find<Panel>(window, "panelVideoRightTop").Right);
        }

        [Fact]
        public void CloseIconHidesTheWindowAndOpenShowsItAgain()
        {
            IPInterComLBForm window = OpenIntercom();

            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            // The close icon only hides the window, so IPInterComLB keeps the same instance and
            // shows it again.
            Assert.False(window.Visible);
            Assert.False(window.IsDisposed);

            Assert.Same(window, OpenIntercom());
            Assert.True(window.Visible);
        }

        [Fact]
        public void RunModeMinusOneReallyClosesAndOpenMakesANewWindow()
        {
            // With run mode -1 the close icon disposes the window.
            PublicMessage.g_stiRunMode = -1;
            IPInterComLBForm window = OpenIntercom();

            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            Assert.True(window.IsDisposed);
            // FormProcessBar.EventWaitCompleted is static, so a disposed window still subscribed
            // would stay referenced and be called when a wait ends.
            Delegate waiting = (Delegate)typeof(FormProcessBar).GetField("EventWaitCompleted", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.DoesNotContain(window, waiting == null ? new object[0] : waiting.GetInvocationList().Select(d => d.Target));

            // A disposed window makes the device build a new one on the next open.
            IPInterComLBForm again = OpenIntercom();
            Assert.NotSame(window, again);
            Assert.True(again.Visible);
        }
    }
}
