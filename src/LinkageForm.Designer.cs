namespace DORTATEC.Integration
{
    partial class LinkageForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkageForm));
            this.btnOpen = new DORTATEC.DORTATECControls.DORTATECTableControlItem();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.panelMid.SuspendLayout();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMid
            // 
            this.panelMid.Controls.Add(this.labelDeviceName);
            this.panelMid.Controls.Add(this.btnOpen);
            this.panelMid.Location = new System.Drawing.Point(1, 29);
            this.panelMid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelMid.Size = new System.Drawing.Size(291, 79);
            // 
            // panelCaption
            // 
            
            this.panelCaption.Location = new System.Drawing.Point(1, 1);
            this.panelCaption.Size = new System.Drawing.Size(291, 28);
            // 
            // pictureButtonNone
            // 
            
            this.pictureButtonNone.Location = new System.Drawing.Point(226, -1);
            this.pictureButtonNone.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonNone.Visible = false;
            // 
            // pictureButtonClose
            // 
            this.pictureButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonClose.Image")));
            this.pictureButtonClose.ImageDown = ((System.Drawing.Image)(resources.GetObject("pictureButtonClose.ImageDown")));
            this.pictureButtonClose.ImageUp = ((System.Drawing.Image)(resources.GetObject("pictureButtonClose.ImageUp")));
            this.pictureButtonClose.Location = new System.Drawing.Point(259, -1);
            this.pictureButtonClose.Size = new System.Drawing.Size(33, 23);
            // 
            // pictureButtonMax
            // 
            
            this.pictureButtonMax.Location = new System.Drawing.Point(225, -1);
            this.pictureButtonMax.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonMax.Visible = false;
            // 
            // pictureButtonMin
            // 
            
            this.pictureButtonMin.Location = new System.Drawing.Point(192, -1);
            this.pictureButtonMin.Size = new System.Drawing.Size(33, 23);
            this.pictureButtonMin.Visible = false;
            // 
            // labelCaption
            // 
            
            this.labelCaption.Location = new System.Drawing.Point(13, 5);
            this.labelCaption.Size = new System.Drawing.Size(56, 17);
            this.labelCaption.Text = "对讲联动";
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.FromArgb(80, 160, 220);
            this.btnOpen.ColorMouseOver = System.Drawing.Color.FromArgb(1, 146, 255);
            this.btnOpen.ColorNormal = System.Drawing.Color.FromArgb(80, 160, 220);
            this.btnOpen.ColorSelect = System.Drawing.Color.FromArgb(17, 118, 193);
            this.btnOpen.DisplayText = "打开对讲";
            this.btnOpen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpen.Index = -1;
            this.btnOpen.Location = new System.Drawing.Point(174, 24);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Selected = false;
            this.btnOpen.Size = new System.Drawing.Size(85, 34);
            this.btnOpen.TabControl = null;
            this.btnOpen.TabIndex = 115;
            this.btnOpen.TabPanel = null;
            this.btnOpen.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnOpen.TextColor = System.Drawing.Color.FromArgb(217, 237, 247);
            this.btnOpen.TextFont = new System.Drawing.Font("黑体", 10.5F);
            this.btnOpen.TextLeft = 12;
            this.btnOpen.TextTop = 11;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDeviceName.ForeColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.labelDeviceName.Location = new System.Drawing.Point(59, 33);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(56, 17);
            this.labelDeviceName.TabIndex = 116;
            this.labelDeviceName.Text = "设备名称";
            // 
            // LinkageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 109);
            this.ControlBox = false;
            
            
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(95, 95, 95);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkageForm";
            this.Text = "对讲联动";
            
            this.panelMid.ResumeLayout(false);
            this.panelMid.PerformLayout();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonMin)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        protected DORTATEC.DORTATECControls.DORTATECTableControlItem btnOpen;
        private System.Windows.Forms.Label labelDeviceName;
    }
}
