/*
 * A borderless window base that draws its own blue caption strip with a title label and minimise,
 * maximise and close picture buttons above a white content panel. OnTextChanged keeps the label in
 * step with Text. On load, every control in the tree is hooked so that one whose Dock returns to
 * None is pushed back to its own bounds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.Integration
{
    /// <summary>
    /// Base of the client's windows: a borderless form that draws its own caption strip
    /// (panelCaption, with labelCaption and the caption buttons) above the content (panelMid).
    /// </summary>
    public class PictureForm : Form
    {
        protected System.Windows.Forms.Panel panelCaption;
        protected System.Windows.Forms.Label labelCaption;
        protected PictureButton pictureButtonMin;
        protected PictureButton pictureButtonMax;
        protected PictureButton pictureButtonNone;
        protected PictureButton pictureButtonClose;
        protected System.Windows.Forms.Panel panelMid;

        public PictureForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// panelMid is added before panelCaption, so docking lets the caption claim the top strip
        /// first and the fill panel takes what is left; Padding(1) leaves a one-pixel frame of the
        /// form's BackColor around both.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCaption = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.pictureButtonMin = new PictureButton();
            this.pictureButtonMax = new PictureButton();
            this.pictureButtonNone = new PictureButton();
            this.pictureButtonClose = new PictureButton();
            this.panelMid = new System.Windows.Forms.Panel();
            this.panelCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCaption
            // 
            this.panelCaption.BackColor = System.Drawing.Color.FromArgb(0, 146, 255);
            this.panelCaption.Controls.Add(this.labelCaption);
            this.panelCaption.Controls.Add(this.pictureButtonMin);
            this.panelCaption.Controls.Add(this.pictureButtonMax);
            this.panelCaption.Controls.Add(this.pictureButtonNone);
            this.panelCaption.Controls.Add(this.pictureButtonClose);
            this.panelCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Size = new System.Drawing.Size(298, 28);
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.ForeColor = System.Drawing.Color.White;
            this.labelCaption.Location = new System.Drawing.Point(13, 5);
            this.labelCaption.Name = "labelCaption";
            // 
            // pictureButtonMin, pictureButtonMax, pictureButtonNone, pictureButtonClose
            // 
            this.pictureButtonMin.Name = "pictureButtonMin";
            this.pictureButtonMin.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonMin.Click += new System.EventHandler(this.pictureButtonMin_Click);
            this.pictureButtonMax.Name = "pictureButtonMax";
            this.pictureButtonMax.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonMax.Click += new System.EventHandler(this.pictureButtonMax_Click);
            this.pictureButtonNone.Name = "pictureButtonNone";
            this.pictureButtonNone.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonClose.Name = "pictureButtonClose";
            this.pictureButtonClose.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonClose.Click += new System.EventHandler(this.pictureButtonClose_Click);
            // 
            // panelMid
            // 
            this.panelMid.BackColor = System.Drawing.Color.White;
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMid.Name = "panelMid";
            // 
            // PictureForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(119, 203, 243);
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.panelMid);
            this.Controls.Add(this.panelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Only controls already in the tree at load are hooked; controls added later get no
            // DockChanged handler.
            WatchDock(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Under Mono a control whose Dock returns to None keeps its window where docking left it,
        /// until its bounds change; so every control of the window gets its window moved back then.
        /// </summary>
        private void WatchDock(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.DockChanged += new EventHandler(Control_DockChanged);
                // Recurses so that nested controls, such as those inside panelMid, are hooked too.
                WatchDock(control);
            }
        }

        private void Control_DockChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (control.Dock != DockStyle.None)
                return;
            Rectangle bounds = control.Bounds;
            // Changing the width forces a bounds change, and restoring the saved bounds puts the
            // window back: for bounds (10, 20, 200, 100), Width goes to 201 and then back to 200
            // at (10, 20).
            control.Width = bounds.Width + 1;
            control.Bounds = bounds;
        }

        /// <summary>
        /// With no system title bar the caption label carries the window's title.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            labelCaption.Text = this.Text;
            base.OnTextChanged(e);
        }

        private void pictureButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pictureButtonMax_Click(object sender, EventArgs e)
        {
            // Toggles, so a second click returns a maximised window to Normal.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
    }
}
