/*
 * Checks that opening the intercom window plays the cameras linked to the configured device on the
 * right screens, that closing stops them, and that the room panel appears only for rooms in the
 * device's region. Rows go straight into the test database with Execute.
 */
using System.Drawing;
using System.Windows.Forms;
using DORTATEC.Integration;
using Xunit;

namespace IntercomClient.Tests
{
    public class LinkedCameraAndRoomTests : IntercomTestBase
    {
        private static void Link(string source, string target)
        {
            // Each row adds one link; GetLinkageTargetGuidArray returns a source's targets ordered
            // by LinkageId.
            Execute("INSERT INTO Linkage (SourceGuid, TargetGuid) VALUES (@p0, @p1)", source, target);
        }

        private static string Playing(Panel panel)
        {
            // The label VideoBase adds to a playing panel shows the camera guid; a panel with no
            // child shows nothing.
            return panel.Controls.Count == 0 ? null : panel.Controls[0].Text;
        }

        [Fact]
        public void OpenPlaysLinkedCamerasInLinkOrderAndCloseStopsThem()
        {
            Link("intercom-1", "camera-b");
            Link("intercom-2", "camera-x");
            // camera-b is linked before camera-a, and a link for another source sits between them,
            // so the test checks ordering by link and filtering by source together.
            Link("intercom-1", "camera-a");
            IPInterComLBForm window = OpenIntercom();
            Panel top = Find<Panel>(window, "panelVideoRightTop");
            Panel bottom = Find<Panel>(window, "panelVideoRightBottom");

            // The first linked camera goes to the top screen and the second to the bottom.
            Assert.Equal("camera-b", Playing(top));
            Assert.Equal("camera-a", Playing(bottom));

            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            Assert.Null(Playing(top));
            Assert.Null(Playing(bottom));

            // Reopening plays the same cameras again in the same panels.
            OpenIntercom();
            Assert.Equal("camera-b", Playing(top));
            Assert.Equal("camera-a", Playing(bottom));
        }

        [Fact]
        public void NoLinkedCamerasLeaveTheRightPanelsEmpty()
        {
            Link("intercom-2", "camera-x");
            IPInterComLBForm window = OpenIntercom();

            Assert.Null(Playing(Find<Panel>(window, "panelVideoRightTop")));
            Assert.Null(Playing(Find<Panel>(window, "panelVideoRightBottom")));
        }

        [Fact]
        public void DoubleClickOnPlayingCameraFillsAndRestoresAfterReopening()
        {
            Link("intercom-1", "camera-a");
            IPInterComLBForm window = OpenIntercom();
            Raise(Find<PictureBox>(window, "pictureBoxClose"), "OnClick");
            // After reopening, PlaySingle reuses the VideoBase kept in each panel's Tag instead of
            // building a second one.
            OpenIntercom();
            Panel top = Find<Panel>(window, "panelVideoRightTop");
            Size size = top.Size;

            // Double-clicking the guid label raises VideoDoubleClick, which must leave the screen
            // filled rather than toggled back to None.
            Raise(top.Controls[0], "OnDoubleClick");
            Assert.Equal(DockStyle.Fill, top.Dock);
            Assert.Equal(Find<Panel>(window, "panelExTop").ClientSize, top.Size);

            // A double-click on the filled panel itself restores its docking and size.
            Raise(top, "OnDoubleClick");
            Assert.Equal(DockStyle.None, top.Dock);
            Assert.Equal(size, top.Size);
        }

        [Fact]
        public void RoomPanelShowsOnlyWhenTheRegionHasRoomsAndTheWindowShrinksWithout()
        {
            // This room belongs to another region, so the device's region still has no rooms and
            // the room panel stays hidden.
            Execute("INSERT INTO CrmRoom (RoomGuid, RoomName, RegionGuid) VALUES (@p0, @p1, @p2)", "room-1", "101室", "region-2");
            IPInterComLBForm window = OpenIntercom();
            Panel room = Find<Panel>(window, "panelRoom");
            Panel videos = Find<Panel>(window, "panelExTop");
            Assert.False(room.Visible);
            int shrunk = window.Height;
            int videoHeight = videos.Height;

            // A room in the device's region shows the panel on the next open.
            Execute("INSERT INTO CrmRoom (RoomGuid, RoomName, RegionGuid) VALUES (@p0, @p1, @p2)", "room-2", "102室", "region-1");
            OpenIntercom();
            Assert.True(room.Visible);
            // the window grows by the room panel, less the few pixels of its border
            Assert.InRange(window.Height, shrunk + room.Height - 10, shrunk + room.Height);
            // The screens give up at most 10 pixels of height to the room panel.
            Assert.InRange(videos.Height, videoHeight - 10, videoHeight);
        }
    }
}
