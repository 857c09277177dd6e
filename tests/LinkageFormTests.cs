/*
 * Runs the popup for the configured device in a real message loop, reads its device label once it
 * is shown, then presses its close button.
 */
using System.Windows.Forms;
using DORTATEC.Integration;
using Xunit;

namespace IntercomClient.Tests
{
    public class LinkageFormTests : IntercomTestBase
    {
        [Fact]
        public void PopupShowsConfiguredDeviceAndItsCloseButtonEndsTheProgram()
        {
            LinkageForm popup = new LinkageForm(device);
            string shownName = null;
            // Shown fires inside Application.Run, so the label is read and the close is pressed
            // while the loop runs.
            popup.Shown += delegate
            {
                shownName = Find<Label>(popup, "labelDeviceName").Text;
                Raise(Find<PictureBox>(popup, "pictureButtonClose"), "OnClick");
            };
            Application.Run(popup);

            Assert.Equal("一号门口机", shownName);
            // Closing the popup ends Application.Run and disposes it.
            Assert.True(popup.IsDisposed);
        }
    }
}
