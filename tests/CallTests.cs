/*
 * Drives the call and talk icons of the intercom window through the popup's open button and checks
 * the caption, the icon Tag and the image after each click. Each test starts from a fresh database
 * and settings through IntercomTestBase.
 */
using System.Windows.Forms;
using DORTATEC.Integration;
using Xunit;

namespace IntercomClient.Tests
{
    public class CallTests : IntercomTestBase
    {
        [Fact]
        public void CallIconCallsAndHangsUp()
        {
            IPInterComLBForm window = OpenIntercom();
            PictureBox picCall = Find<PictureBox>(window, "picCall");

            // The first click places a call; the caption label follows window.Text, and the Tag
            // records what the next click will do.
            Raise(picCall, "OnClick");
            Assert.Equal("对讲---呼叫成功！", window.Text);
            Assert.Equal(window.Text, Find<Label>(window, "labelCaption").Text);
            Assert.Equal("挂断", picCall.Tag);
            // The icon takes its image from the picHang1 box, which serves as an image source.
            Assert.Same(Find<PictureBox>(window, "picHang1").Image, picCall.Image);

            // A second click hangs up and the Tag returns to its call state.
            Raise(picCall, "OnClick");
            Assert.Equal("对讲---已挂断！", window.Text);
            Assert.Equal("呼叫", picCall.Tag);
        }

        [Fact]
        public void WithoutSdkTheClickDoesNothingAndAutoCallSaysConnectionFailed()
        {
            // Re-initialising with these arguments is expected to leave g_stbLBSDKInited false.
            PublicMessage.g_stbLBSDKInited = LBDLLImport.InitLBSDK(0, "LB-0001", "admin", "") == 0;
            IPInterComLBForm window = OpenIntercom();

            Raise(Find<PictureBox>(window, "picCall"), "OnClick");
            // Without the SDK the click leaves the caption unchanged.
            Assert.Equal("对讲", window.Text);

            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            // With auto-call set, reopening the same hidden window tries to call at once and
            // reports the failed connection instead.
            PublicMessage.IsAutoOpenIntercom = true;
            OpenIntercom();
            Assert.Equal("对讲---设备连接失败", window.Text);
            Assert.Equal("呼叫", Find<PictureBox>(window, "picCall").Tag);
        }

        [Fact]
        public void NumberTheLineRefusesShowsCallFailed()
        {
            // The address code is changed before the window is made, so the window takes it on
            // first open.
            device.addressCode = "0:00";
            IPInterComLBForm window = OpenIntercom();

            PictureBox picCall = Find<PictureBox>(window, "picCall");
            Raise(picCall, "OnClick");
            Assert.Equal("对讲---呼叫失败！", window.Text);

            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            PublicMessage.IsAutoOpenIntercom = true;
            OpenIntercom();
            // After a failed auto-call the Tag stays in its call state, so the next click tries to
            // call again.
            Assert.Equal("呼叫", picCall.Tag);
            Raise(picCall, "OnClick");
            Assert.Equal("对讲---呼叫失败！", window.Text);
        }

        [Fact]
        public void TalkIconSwitchesTalkAndListenOnlyDuringACall()
        {
            IPInterComLBForm window = OpenIntercom();
            PictureBox picTalk = Find<PictureBox>(window, "picTalk");

            // Talk does nothing until a call is up.
            Raise(picTalk, "OnClick");
            Assert.Equal("对讲", window.Text);

            Raise(Find<PictureBox>(window, "picCall"), "OnClick");
            Raise(picTalk, "OnClick");
            Assert.Equal("对讲---切换讲话成功！", window.Text);
            // The icon shows the other mode: while talking it shows the listen image, and while
            // listening the talk image.
            Assert.Same(Find<PictureBox>(window, "picLis1").Image, picTalk.Image);
            Raise(picTalk, "OnClick");
            Assert.Equal("对讲---切换听对方讲话成功！", window.Text);
            Assert.Same(Find<PictureBox>(window, "picTlk1").Image, picTalk.Image);
        }

        [Fact]
        public void AutoCallCallsOnOpenAndClosingHangsUp()
        {
            PublicMessage.IsAutoOpenIntercom = true;
            IPInterComLBForm window = OpenIntercom();
            Assert.Equal("对讲---呼叫成功！", window.Text);
            // Opening with auto-call also ticks the auto box.
            Assert.True(Find<CheckBox>(window, "checkBoxAuto").Checked);

            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            // Closing the window hangs up a live call.
            Assert.Equal("对讲---已挂断！", window.Text);

            OpenIntercom();
            Assert.Equal("对讲---呼叫成功！", window.Text);
        }
    }
}
