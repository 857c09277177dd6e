using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DORTATEC.Integration
{
	public class IPInterComLBForm : PictureForm
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelVideoRightTop;
		private System.Windows.Forms.Panel panelVideoLeft;
		private System.Windows.Forms.CheckBox checkBoxAuto;
		private System.Windows.Forms.ImageList imageListBtnImage;
		private System.Windows.Forms.PictureBox picTalk;
		private System.Windows.Forms.PictureBox picCall;
		private System.Windows.Forms.PictureBox picTlk1;
		private System.Windows.Forms.PictureBox picHang2;
		private System.Windows.Forms.PictureBox picTlk2;
		private System.Windows.Forms.PictureBox picHang1;
		private System.Windows.Forms.PictureBox picLis2;
		private System.Windows.Forms.PictureBox picCall2;
		private System.Windows.Forms.PictureBox picLis1;
		private System.Windows.Forms.PictureBox picCall1;
		private System.Windows.Forms.Panel panelVideoRightBottom;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Panel panelExTop;
		private System.Windows.Forms.Panel panelRoom;
		private System.Windows.Forms.PictureBox pictureBoxClose;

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

		#region 代码生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPInterComLBForm));
			this.panelVideoRightBottom = new System.Windows.Forms.Panel();
			this.panelVideoRightTop = new System.Windows.Forms.Panel();
			this.panelVideoLeft = new System.Windows.Forms.Panel();
			this.picTalk = new System.Windows.Forms.PictureBox();
			this.picTlk1 = new System.Windows.Forms.PictureBox();
			this.picCall = new System.Windows.Forms.PictureBox();
			this.picHang2 = new System.Windows.Forms.PictureBox();
			this.picTlk2 = new System.Windows.Forms.PictureBox();
			this.picHang1 = new System.Windows.Forms.PictureBox();
			this.picLis2 = new System.Windows.Forms.PictureBox();
			this.picCall2 = new System.Windows.Forms.PictureBox();
			this.picLis1 = new System.Windows.Forms.PictureBox();
			this.picCall1 = new System.Windows.Forms.PictureBox();
			this.checkBoxAuto = new System.Windows.Forms.CheckBox();
			this.imageListBtnImage = new System.Windows.Forms.ImageList(this.components);
			this.panelExTop = new System.Windows.Forms.Panel();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.panelRoom = new System.Windows.Forms.Panel();
			this.pictureBoxClose = new System.Windows.Forms.PictureBox();
			this.panelMid.SuspendLayout();
			this.panelCaption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonNone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTalk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTlk1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHang2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTlk2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picHang1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLis2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCall2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLis1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCall1)).BeginInit();
			this.panelExTop.SuspendLayout();
			this.panelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
			this.SuspendLayout();
			// 
			// panelCaption
			// 
			this.panelCaption.BackColor = System.Drawing.Color.FromArgb(0, 146, 255);
			this.panelCaption.BackgroundImage = null;
			this.panelCaption.Controls.Add(this.pictureBoxClose);
			this.panelCaption.Location = new System.Drawing.Point(1, 1);
			this.panelCaption.Size = new System.Drawing.Size(817, 32);
			this.panelCaption.Controls.SetChildIndex(this.pictureButtonClose, 0);
			this.panelCaption.Controls.SetChildIndex(this.pictureButtonNone, 0);
			this.panelCaption.Controls.SetChildIndex(this.pictureButtonMax, 0);
			this.panelCaption.Controls.SetChildIndex(this.pictureButtonMin, 0);
			this.panelCaption.Controls.SetChildIndex(this.labelCaption, 0);
			this.panelCaption.Controls.SetChildIndex(this.pictureBoxClose, 0);
			// 
			// pictureButtonNone
			// 
			this.pictureButtonNone.Location = new System.Drawing.Point(651, 0);
			this.pictureButtonNone.Visible = false;
			// 
			// pictureButtonClose
			// 
			this.pictureButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureButtonClose.Image")));
			this.pictureButtonClose.ImageDown = ((System.Drawing.Image)(resources.GetObject("pictureButtonClose.ImageDown")));
			this.pictureButtonClose.ImageUp = ((System.Drawing.Image)(resources.GetObject("pictureButtonClose.ImageUp")));
			this.pictureButtonClose.Location = new System.Drawing.Point(684, 0);
			this.pictureButtonClose.Visible = false;
			// 
			// pictureButtonMax
			// 
			this.pictureButtonMax.Location = new System.Drawing.Point(651, 0);
			this.pictureButtonMax.Visible = false;
			// 
			// pictureButtonMin
			// 
			this.pictureButtonMin.Location = new System.Drawing.Point(618, 0);
			this.pictureButtonMin.Visible = false;
			// 
			// labelCaption
			// 
			this.labelCaption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelCaption.Size = new System.Drawing.Size(32, 17);
			this.labelCaption.Text = "对讲";
			// 
			// panelMid
			// 
			this.panelMid.Controls.Add(this.panelExTop);
			this.panelMid.Controls.Add(this.panelBottom);
			this.panelMid.Controls.Add(this.panelRoom);
			this.panelMid.Location = new System.Drawing.Point(1, 33);
			this.panelMid.Size = new System.Drawing.Size(817, 680);
			// 
			// panelVideoRightBottom
			// 
			this.panelVideoRightBottom.AllowDrop = true;
			this.panelVideoRightBottom.BackColor = System.Drawing.Color.FromArgb(70, 70, 70);
			this.panelVideoRightBottom.Location = new System.Drawing.Point(536, 206);
			this.panelVideoRightBottom.Name = "panelVideoRightBottom";
			this.panelVideoRightBottom.Size = new System.Drawing.Size(275, 164);
			this.panelVideoRightBottom.TabIndex = 4;
			// 
			// panelVideoRightTop
			// 
			this.panelVideoRightTop.AllowDrop = true;
			this.panelVideoRightTop.BackColor = System.Drawing.Color.FromArgb(70, 70, 70);
			this.panelVideoRightTop.Location = new System.Drawing.Point(536, 20);
			this.panelVideoRightTop.Name = "panelVideoRightTop";
			this.panelVideoRightTop.Size = new System.Drawing.Size(275, 180);
			this.panelVideoRightTop.TabIndex = 3;
			// 
			// panelVideoLeft
			// 
			this.panelVideoLeft.AllowDrop = true;
			this.panelVideoLeft.BackColor = System.Drawing.Color.FromArgb(70, 70, 70);
			this.panelVideoLeft.Location = new System.Drawing.Point(7, 20);
			this.panelVideoLeft.Name = "panelVideoLeft";
			this.panelVideoLeft.Padding = new System.Windows.Forms.Padding(5);
			this.panelVideoLeft.Size = new System.Drawing.Size(523, 349);
			this.panelVideoLeft.TabIndex = 2;
			this.panelVideoLeft.DoubleClick += new System.EventHandler(this.panelVideoLeft_DoubleClick);
			// 
			// picTalk
			// 
			this.picTalk.Location = new System.Drawing.Point(307, 1);
			this.picTalk.Name = "picTalk";
			this.picTalk.Size = new System.Drawing.Size(64, 64);
			this.picTalk.TabIndex = 3;
			this.picTalk.TabStop = false;
			this.picTalk.Tag = "讲话";
			this.picTalk.MouseLeave += new System.EventHandler(this.picTalk_MouseLeave);
			this.picTalk.Click += new System.EventHandler(this.picTalk_Click);
			this.picTalk.MouseEnter += new System.EventHandler(this.picTalk_MouseEnter);
			// 
			// picTlk1
			// 
			this.picTlk1.Image = ((System.Drawing.Image)(resources.GetObject("picTlk1.Image")));
			this.picTlk1.Location = new System.Drawing.Point(116, 34);
			this.picTlk1.Name = "picTlk1";
			this.picTlk1.Size = new System.Drawing.Size(26, 35);
			this.picTlk1.TabIndex = 4;
			this.picTlk1.TabStop = false;
			this.picTlk1.Visible = false;
			// 
			// picCall
			// 
			this.picCall.Location = new System.Drawing.Point(214, 1);
			this.picCall.Name = "picCall";
			this.picCall.Size = new System.Drawing.Size(64, 64);
			this.picCall.TabIndex = 3;
			this.picCall.TabStop = false;
			this.picCall.Tag = "呼叫";
			this.picCall.MouseLeave += new System.EventHandler(this.picCall_MouseLeave);
			this.picCall.Click += new System.EventHandler(this.picCall_Click);
			this.picCall.MouseEnter += new System.EventHandler(this.picCall_MouseEnter);
			// 
			// picHang2
			// 
			this.picHang2.Image = ((System.Drawing.Image)(resources.GetObject("picHang2.Image")));
			this.picHang2.Location = new System.Drawing.Point(136, -1);
			this.picHang2.Name = "picHang2";
			this.picHang2.Size = new System.Drawing.Size(26, 35);
			this.picHang2.TabIndex = 4;
			this.picHang2.TabStop = false;
			this.picHang2.Visible = false;
			// 
			// picTlk2
			// 
			this.picTlk2.Image = ((System.Drawing.Image)(resources.GetObject("picTlk2.Image")));
			this.picTlk2.Location = new System.Drawing.Point(145, 34);
			this.picTlk2.Name = "picTlk2";
			this.picTlk2.Size = new System.Drawing.Size(26, 35);
			this.picTlk2.TabIndex = 4;
			this.picTlk2.TabStop = false;
			this.picTlk2.Visible = false;
			// 
			// picHang1
			// 
			this.picHang1.Image = ((System.Drawing.Image)(resources.GetObject("picHang1.Image")));
			this.picHang1.Location = new System.Drawing.Point(104, -1);
			this.picHang1.Name = "picHang1";
			this.picHang1.Size = new System.Drawing.Size(26, 35);
			this.picHang1.TabIndex = 4;
			this.picHang1.TabStop = false;
			this.picHang1.Visible = false;
			// 
			// picLis2
			// 
			this.picLis2.Image = ((System.Drawing.Image)(resources.GetObject("picLis2.Image")));
			this.picLis2.Location = new System.Drawing.Point(171, 34);
			this.picLis2.Name = "picLis2";
			this.picLis2.Size = new System.Drawing.Size(26, 35);
			this.picLis2.TabIndex = 4;
			this.picLis2.TabStop = false;
			this.picLis2.Visible = false;
			// 
			// picCall2
			// 
			this.picCall2.Image = ((System.Drawing.Image)(resources.GetObject("picCall2.Image")));
			this.picCall2.Location = new System.Drawing.Point(72, -1);
			this.picCall2.Name = "picCall2";
			this.picCall2.Size = new System.Drawing.Size(26, 35);
			this.picCall2.TabIndex = 4;
			this.picCall2.TabStop = false;
			this.picCall2.Visible = false;
			// 
			// picLis1
			// 
			this.picLis1.Image = ((System.Drawing.Image)(resources.GetObject("picLis1.Image")));
			this.picLis1.Location = new System.Drawing.Point(165, -1);
			this.picLis1.Name = "picLis1";
			this.picLis1.Size = new System.Drawing.Size(26, 35);
			this.picLis1.TabIndex = 4;
			this.picLis1.TabStop = false;
			this.picLis1.Visible = false;
			// 
			// picCall1
			// 
			this.picCall1.Image = ((System.Drawing.Image)(resources.GetObject("picCall1.Image")));
			this.picCall1.Location = new System.Drawing.Point(40, -1);
			this.picCall1.Name = "picCall1";
			this.picCall1.Size = new System.Drawing.Size(26, 35);
			this.picCall1.TabIndex = 4;
			this.picCall1.TabStop = false;
			this.picCall1.Visible = false;
			// 
			// checkBoxAuto
			// 
			this.checkBoxAuto.AutoSize = true;
			this.checkBoxAuto.Checked = true;
			this.checkBoxAuto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAuto.ForeColor = System.Drawing.Color.FromArgb(249, 249, 249);
			this.checkBoxAuto.Location = new System.Drawing.Point(38, 51);
			this.checkBoxAuto.Name = "checkBoxAuto";
			this.checkBoxAuto.Size = new System.Drawing.Size(72, 16);
			this.checkBoxAuto.TabIndex = 2;
			this.checkBoxAuto.Text = "自动呼叫";
			this.checkBoxAuto.UseVisualStyleBackColor = false;
			this.checkBoxAuto.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
			// 
			// imageListBtnImage
			// 
			this.imageListBtnImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBtnImage.ImageStream")));
			this.imageListBtnImage.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListBtnImage.Images.SetKeyName(0, "挂断.PNG");
			this.imageListBtnImage.Images.SetKeyName(1, "收听.PNG");
			this.imageListBtnImage.Images.SetKeyName(2, "呼叫.PNG");
			this.imageListBtnImage.Images.SetKeyName(3, "讲话.PNG");
			this.imageListBtnImage.Images.SetKeyName(4, "挂断1.PNG");
			this.imageListBtnImage.Images.SetKeyName(5, "呼叫1.PNG");
			this.imageListBtnImage.Images.SetKeyName(6, "收听1.PNG");
			this.imageListBtnImage.Images.SetKeyName(7, "讲话1.PNG");
			// 
			// panelExTop
			// 
			this.panelExTop.Controls.Add(this.panelVideoRightTop);
			this.panelExTop.Controls.Add(this.panelVideoRightBottom);
			this.panelExTop.Controls.Add(this.panelVideoLeft);
			this.panelExTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelExTop.Location = new System.Drawing.Point(0, 0);
			this.panelExTop.Name = "panelExTop";
			this.panelExTop.Size = new System.Drawing.Size(817, 432);
			this.panelExTop.TabIndex = 2;
			// 
			// panelBottom
			// 
			this.panelBottom.BackColor = System.Drawing.Color.FromArgb(40, 144, 186);
			this.panelBottom.Controls.Add(this.picTalk);
			this.panelBottom.Controls.Add(this.picCall2);
			this.panelBottom.Controls.Add(this.picTlk1);
			this.panelBottom.Controls.Add(this.checkBoxAuto);
			this.panelBottom.Controls.Add(this.picCall);
			this.panelBottom.Controls.Add(this.picCall1);
			this.panelBottom.Controls.Add(this.picHang2);
			this.panelBottom.Controls.Add(this.picLis1);
			this.panelBottom.Controls.Add(this.picTlk2);
			this.panelBottom.Controls.Add(this.picLis2);
			this.panelBottom.Controls.Add(this.picHang1);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 432);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(817, 68);
			this.panelBottom.TabIndex = 3;
			// 
			// panelRoom
			// 
			this.panelRoom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelRoom.Location = new System.Drawing.Point(0, 500);
			this.panelRoom.Name = "panelRoom";
			this.panelRoom.Size = new System.Drawing.Size(817, 180);
			this.panelRoom.TabIndex = 4;
			// 
			// pictureBoxClose
			// 
			this.pictureBoxClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxClose.Image")));
			this.pictureBoxClose.Location = new System.Drawing.Point(786, 1);
			this.pictureBoxClose.Name = "pictureBoxClose";
			this.pictureBoxClose.Size = new System.Drawing.Size(30, 30);
			this.pictureBoxClose.TabIndex = 8;
			this.pictureBoxClose.TabStop = false;
			this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
			// 
			// IPInterComLBForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.FromArgb(119, 203, 243);
			this.ClientSize = new System.Drawing.Size(819, 714);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "IPInterComLBForm";
			this.ShowIcon = false;
			this.Text = "对讲";
			this.Load += new System.EventHandler(this.IPInterComLBForm_Load);
			this.SizeChanged += new System.EventHandler(this.IPInterComLBForm_SizeChanged);
			this.VisibleChanged += new System.EventHandler(this.IPInterComLBForm_VisibleChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IPInterComLBForm_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IPInterComLBForm_FormClosing);
			this.panelMid.ResumeLayout(false);
			this.panelCaption.ResumeLayout(false);
			this.panelCaption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonNone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureButtonMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTalk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTlk1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHang2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTlk2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picHang1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLis2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCall2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLis1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCall1)).EndInit();
			this.panelExTop.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion

		/// <summary>
        /// 通道编码
        /// </summary>
        public string addressCode = string.Empty;
        /// <summary>
        /// 是否正在呼叫对讲
        /// </summary>
        private bool isCall = false;
        /// <summary>
        /// 对讲设备对象
        /// </summary>
        public IPInterComLB ipIntercomLB;
        /// <summary>
        /// 存储拖入面板和视频对象的哈希表
        /// </summary>
        private Hashtable hashVideoBase;
        /// <summary>
        /// 是否全屏显示
        /// </summary>
        private bool isFillScreen = false;
        /// <summary>
        /// 标志是否第一次加载（IP版本切换ip盒子，重新初始换对讲参数）
        /// </summary>
        public bool hasChangeIPBox = false;

        #region Init

        public IPInterComLBForm()
        {
            InitializeComponent();
        }

        public IPInterComLBForm(IPInterComLB ipIntercomLB)
        {
            InitializeComponent();
            this.ipIntercomLB = ipIntercomLB;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void Init()
        {
            try
            {
                this.WindowState = FormWindowState.Normal;
                //初始化Screen
                InitScreens();
                if (!InitAddressCode())
                    return;
                //彩色图标 0是黑色，1是彩色
                InitPicImage();
                InitCheckBox();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 初始化对讲地址码
        /// </summary>
        private bool InitAddressCode()
        {
            try
            {
                //设备的地址码,和字符类型显示格式需一致，0:abc，1：abc
                string[] tmpCode = ipIntercomLB.addressCode.Split(new string[] { ":", "：" }, StringSplitOptions.None);
                if (tmpCode.Length != 2)
                    return false;
                addressCode = tmpCode[0] + tmpCode[1];
                return true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// 初始换对讲几个画面
        /// </summary>
        private void InitScreens()
        {
            try
            {
                int panelHeight = panelExTop.Height / 2;
                int panelWidth = (panelHeight / 3) * 4;
                Size videoSize = new Size(panelWidth, panelHeight);
                //初始化右上角的画面
                panelVideoRightTop.Dock = DockStyle.None;
                panelVideoRightTop.Left = panelExTop.Width - panelWidth;
                panelVideoRightTop.Top = 0;
                panelVideoRightTop.Size = videoSize;

                //初始化右下角的画面
                panelVideoRightBottom.Dock = DockStyle.None;
                panelVideoRightBottom.Left = panelExTop.Width - panelWidth;
                panelVideoRightBottom.Top = panelHeight;
                panelVideoRightBottom.Size = videoSize;

                //初始化左侧的画面
                panelVideoLeft.Dock = DockStyle.None;
                panelVideoLeft.Left = 0;
                panelVideoLeft.Top = 0;
                panelVideoLeft.Size = new Size(panelExTop.Width - panelWidth, panelExTop.Height);

                //初始化按钮位置
                picCall.Left = panelBottom.Width / 2 - picCall.Width - 15;
                picTalk.Left = panelBottom.Width / 2 + 15;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 显示Crm各个区域关联的房间
        /// </summary>
        public void ShowCrmRoom()
        {
            try
            {
                DataSet ds = CrmMngDataAccess.GetRoomByRegionGuid(ipIntercomLB.regionGuid);
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                {
                    this.Height = panelCaption.Height + panelExTop.Height + panelBottom.Height;
                    panelRoom.Hide();
                    InitScreens();
                    return;
                }
                this.Height = panelCaption.Height + panelExTop.Height + panelBottom.Height + panelRoom.Height;
                panelRoom.Show();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 初始化对讲界面的的checkbox控件
        /// </summary>
        public void InitCheckBox()
        {
            try
            {
                if (PublicMessage.IsAutoOpenIntercom)
                    checkBoxAuto.Checked = true;
                else
                    checkBoxAuto.Checked = false;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        #endregion

        #region 对讲操作
        /// <summary>
        /// 对讲呼叫
        /// </summary>
        private void Call()
        {
            try
            {
                if (!PublicMessage.g_stbLBSDKInited)
                {
                    this.Text = "对讲---设备连接失败";
                    return;
                }
                if (LBDLLImport.CallLBSDK(int.Parse(addressCode), panelVideoLeft.Handle) != 0)
                {
                    this.Text = "对讲---呼叫失败！";
                    return;
                }
                this.Text = "对讲---呼叫成功！";
                //更改picCall图标
                picCall.Tag = "挂断";
                picCall.Image = picHang1.Image;
                isCall = true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 对讲挂机
        /// </summary>
        public void Hungup()
        {
            try
            {
                if (!PublicMessage.g_stbLBSDKInited)
                {
                    return;
                }
                if (LBDLLImport.HungupLBSDK(int.Parse(addressCode)) != 0)
                {
                    this.Text = "对讲---挂断失败！";
                    return;
                }
                this.Text = "对讲---已挂断！";
                //更改picCall图标
                picCall.Tag = "呼叫";
                picCall.Image = null;
                picCall.Image = picCall1.Image;
                isCall = false;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 对讲切换为讲话
        /// </summary>
        private void Talk()
        {
            try
            {
                if (!PublicMessage.g_stbLBSDKInited)
                {
                    this.Text = "设备连接失败";
                    return;
                }
                if (LBDLLImport.TalkLBSDK() != 0)
                {
                    this.Text = "对讲---切换讲话失败！";
                    return;
                }
                this.Text = "对讲---切换讲话成功！";
                //更改picTalk图标
                picTalk.Tag = "收听";
                picTalk.Image = null; 
                picTalk.Image = picLis1.Image;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 对讲切换为听对方讲话
        /// </summary>
        private void Listen()
        {
            try
            {
                if (!PublicMessage.g_stbLBSDKInited)
                {
                    this.Text = "设备连接失败";
                    return;
                }
                if (LBDLLImport.ListenLBSDK() != 0)
                {
                    this.Text = "对讲---切换听对方讲话失败！";
                    return;
                }
                this.Text = "对讲---切换听对方讲话成功！";
                //更改picTalk图标
                picTalk.Tag = "讲话";
                picTalk.Image = null; 
                picTalk.Image = picTlk1.Image;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// 初始化图标
        /// </summary>
        public void InitPicImage()
        {
            try
            {
                if (isCall)
                {
                    picCall.Tag = "挂断";
                    picCall.Image = picHang1.Image;
                }
                else
                {
                    picCall.Tag = "呼叫";
                    picCall.Image = picCall1.Image;
                }
                picTalk.Image = picTlk1.Image;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        #endregion

        #region 同一区域的摄像机
        /// <summary>
        /// 播放同一区域的摄像机
        /// </summary>
        private void PlaySameRegionVideo()
        {
            try
            {
                if (hashVideoBase == null)
                {
                    hashVideoBase = new Hashtable();
                }
                ArrayList listDeviceGuid = LinkageManagerDataAccess.GetLinkageTargetGuidArray(ipIntercomLB.deviceGuid);
                if (listDeviceGuid.Count > 0)
                {
                    VideoBase videoBase = VideoManager.PlaySingle(listDeviceGuid[0].ToString(), panelVideoRightTop);
                    if (videoBase != null && !hashVideoBase.ContainsKey(panelVideoRightTop))
                    {
                        videoBase.VideoDoubleClick += new DelegateOnDoubleClick(video_DoubleClick);
                        hashVideoBase.Add(panelVideoRightTop, videoBase);
                    }
                }
                if (listDeviceGuid.Count > 1)
                {
                    VideoBase videoBase = VideoManager.PlaySingle(listDeviceGuid[1].ToString(), panelVideoRightBottom);
                    if (videoBase != null && !hashVideoBase.ContainsKey(panelVideoRightBottom))
                    {
                        videoBase.VideoDoubleClick += new DelegateOnDoubleClick(video_DoubleClick);
                        hashVideoBase.Add(panelVideoRightBottom, videoBase);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                throw;
            }
        }

        /// <summary>
        /// 停止同一区域的摄像机
        /// </summary>
        public void StopVideo()
        {
            try
            {
                foreach (VideoBase videoBase in hashVideoBase.Values)
                {
                    if (videoBase != null && videoBase.playing)
                    {
                        videoBase.StopRealPlay();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                throw;
            }
        }
        #endregion

        private void IPInterComLBForm_Load(object sender, EventArgs e)
        {
            try
            {
                //等待进度条等待事件
                FormProcessBar.EventWaitCompleted += new FormProcessBar.ProgressBarShow(FormProcessBar_EventWaitCompleted);
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void FormProcessBar_EventWaitCompleted(int i)
        {
            try
            {
                hasChangeIPBox = true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        #region 相应各个控件的事件

        #region 呼叫

        private void picCall_Click(object sender, EventArgs e)
        {
            try
            {
                if (picCall.Tag.ToString() == "呼叫")
                {
                    if (!PublicMessage.g_stbLBSDKInited)
                    {
                        return;
                    }
                    Call();
                }
                else
                {
                    if (!PublicMessage.g_stbLBSDKInited)
                    {
                        return;
                    }
                    Hungup();
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        #endregion

        #region 切换对讲
        private void picTalk_Click(object sender, EventArgs e)
        {
            try
            {
                if (isCall == false)
                {
                    return;
                }
                if (picTalk.Tag.ToString() == "讲话")
                {
                    if (!PublicMessage.g_stbLBSDKInited)
                    {
                        return;
                    }
                    Talk();
                }
                else
                {
                    if (!PublicMessage.g_stbLBSDKInited)
                    {
                        return;
                    }
                    Listen();
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        #endregion

        #region 视频代理方法
        /// <summary>
        /// 视频双击控件事件
        /// </summary>
        /// <param name="video"></param>
        private void video_DoubleClick(VideoBase video)
        {
            try
            {
                if (video == null)
                {
                    return;
                }
                foreach (DictionaryEntry de in hashVideoBase)
                {
                    if (de.Value == video)
                    {
                        if (!isFillScreen)
                        {
                            Panel pnlVideo = de.Key as Panel;
                            pnlVideo.Dock = DockStyle.Fill;
                            pnlVideo.BringToFront();
                            isFillScreen = true;
                        }
                        else
                        {
                            InitScreens();
                            isFillScreen = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        /// <summary>
        /// 左边视频双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelVideoLeft_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!isFillScreen)
                {
                    panelVideoLeft.Dock = DockStyle.Fill;
                    panelVideoLeft.BringToFront();
                    isFillScreen = true;
                }
                else
                {
                    InitScreens();
                    isFillScreen = false;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        #endregion

        #region 各个控件的鼠标事件
        private void picCall_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (picCall.Tag.ToString() == "呼叫")
                {
                    picCall.Image = null;
                    picCall.Image = picCall2.Image;
                }
                else
                {
                    picCall.Image = null;
                    picCall.Image = picHang2.Image;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void picCall_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (picCall.Tag.ToString() == "呼叫")
                {
                    picCall.Image = null;
                    picCall.Image = picCall1.Image;
                }
                else
                {
                    picCall.Image =null;
                    picCall.Image = picHang1.Image;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void picTalk_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (picTalk.Tag.ToString() == "讲话")
                {
                    picTalk.Image = null;
                    picTalk.Image = picTlk2.Image;
                }
                else
                {
                    picTalk.Image = null;
                    picTalk.Image = picLis2.Image;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void picTalk_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (picTalk.Tag.ToString() == "讲话")
                {
                    picTalk.Image = null;
                    picTalk.Image = picTlk1.Image;
                }
                else
                {
                    picTalk.Image = null;
                    picTalk.Image = picLis1.Image;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PublicMessage.IsAutoOpenIntercom = checkBoxAuto.Checked;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void IPInterComLBForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Visible = false;
                Hungup();
                StopVideo();
                if (PublicMessage.g_stiRunMode == -1)
                {
                    return;
                }
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
        private void IPInterComLBForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormProcessBar.EventWaitCompleted -= new FormProcessBar.ProgressBarShow(FormProcessBar_EventWaitCompleted);
        }
        #endregion

        #endregion

        private void IPInterComLBForm_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                InitScreens();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void IPInterComLBForm_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    Init();
                    PlaySameRegionVideo();
                    if (!PublicMessage.IsAutoOpenIntercom)
                        return;
                    Call();
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
