// Stand-in for the platform's camera playback module (vendor SDKs decoding camera streams into a
// window), which can't be had here. "Playing" a camera writes its guid on the panel.
using System.Windows.Forms;

namespace DORTATEC.Integration
{
    public class VideoManager
    {
        /// <summary>
        /// Plays a camera in a panel, through the VideoBase already bound to that panel if it has one.
        /// </summary>
        public static VideoBase PlaySingle(string deviceGuid, Panel panel)
        {
            VideoBase video = panel.Tag as VideoBase ?? new VideoBase(panel);
            video.StartRealPlay(deviceGuid, panel);
            return video;
        }
    }
}
