// Stand-in for the platform's camera playback module (vendor SDKs decoding camera streams into a
// window), which can't be had here. "Playing" a camera writes its guid on the panel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.Integration
{
    public delegate void DelegateOnDoubleClick(VideoBase video);

    /// <summary>
    /// A camera's playback in one panel.
    /// </summary>
    public class VideoBase
    {
        public bool playing;
        public event DelegateOnDoubleClick VideoDoubleClick;
        private Label m_labelPicture = new Label();

        internal VideoBase(Panel panel)
        {
            m_labelPicture.Dock = DockStyle.Fill;
            m_labelPicture.ForeColor = Color.White;
            m_labelPicture.TextAlign = ContentAlignment.MiddleCenter;
            panel.DoubleClick += new EventHandler(Picture_DoubleClick);
            m_labelPicture.DoubleClick += new EventHandler(Picture_DoubleClick);
            panel.Tag = this;
        }

        internal void StartRealPlay(string deviceGuid, Panel panel)
        {
            m_labelPicture.Text = deviceGuid;
            panel.Controls.Add(m_labelPicture);
            playing = true;
        }

        public void StopRealPlay()
        {
            if (m_labelPicture.Parent != null)
                m_labelPicture.Parent.Controls.Remove(m_labelPicture);
            playing = false;
        }

        private void Picture_DoubleClick(object sender, EventArgs e)
        {
            if (VideoDoubleClick != null)
                VideoDoubleClick(this);
        }
    }
}
