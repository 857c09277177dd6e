/*
 * A flat owner-drawn button that repaints its background in one of three colours and draws
 * DisplayText inside a margin given by TextLeft and TextTop. Selected and the mouse enter and
 * leave handlers change state and call Invalidate, and OnPaint reads that state to pick the
 * colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.DORTATECControls
{
    /// <summary>
    /// A flat button: its background is ColorNormal, ColorMouseOver while the mouse is over it and
    /// ColorSelect while it is Selected; DisplayText is drawn in TextFont and TextColor from TextLeft, TextTop.
    /// </summary>
    public class DORTATECTableControlItem : Control
    {
        private bool m_bSelected;
        /// <summary>
        /// Set only by OnMouseEnter and OnMouseLeave, and read in OnPaint.
        /// </summary>
        private bool m_bMouseOver;

        public DORTATECTableControlItem()
        {
            // UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint, double buffering
            // stops flicker, and ResizeRedraw repaints on a resize because the text rectangle
            // depends on Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Color ColorMouseOver { get; set; }
        public Color ColorNormal { get; set; }
        public Color ColorSelect { get; set; }
        public string DisplayText { get; set; }
        public int Index { get; set; }
        public Control TabControl { get; set; }
        public Panel TabPanel { get; set; }
        public StringAlignment TextAlign { get; set; }
        public Color TextColor { get; set; }
        public Font TextFont { get; set; }
        /// <summary>
        /// Used as both the left and the right margin: with Width 100 and TextLeft 10 the text box
        /// is 80 wide.
        /// </summary>
        public int TextLeft { get; set; }
        public int TextTop { get; set; }

        public bool Selected
        {
            get { return m_bSelected; }
            // Repaints on every set, even when the value does not change.
            set { m_bSelected = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_bMouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_bMouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Selected wins over hover, so a selected item keeps ColorSelect while the mouse is
            // over it.
            Color back = m_bSelected ? ColorSelect : (m_bMouseOver ? ColorMouseOver : ColorNormal);
            using (SolidBrush backBrush = new SolidBrush(back))
            using (SolidBrush textBrush = new SolidBrush(TextColor))
            using (StringFormat format = new StringFormat())
            {
                e.Graphics.FillRectangle(backBrush, ClientRectangle);
                format.Alignment = TextAlign;
                // There is no bottom margin: a 120×30 item with TextLeft 8 and TextTop 6 gives the
                // box (8, 6, 104, 24).
                RectangleF textRect = new RectangleF(TextLeft, TextTop, Width - 2 * TextLeft, Height - TextTop);
                // With TextFont unset, the control's own Font is used.
                e.Graphics.DrawString(DisplayText, TextFont ?? Font, textBrush, textRect, format);
            }
            // Called after our drawing, so Paint handlers draw on top of it.
            base.OnPaint(e);
        }
    }
}
