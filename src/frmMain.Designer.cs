using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace V1_Connect
{
	partial class frmMain
	{
		private DateTime mouseDown;
		private DateTime mouseUp;
		private System.Threading.Thread backgroundThread;
		private System.ComponentModel.IContainer components;
		private SevenSeg sevenSeg;
		private System.IO.Ports.SerialPort v1SerialPort;
		private Dot dotLaser;
		private Dot dotKa;
		private Dot dotK;
		private Dot dotX;
		private Dot dot2;
		private Dot dot4;
		private Dot dot3;
		private Dot dot5;
		private Dot dot6;
		private Dot dot7;
		private Dot dot8;
		private Dot dot1;
		private System.Windows.Forms.ContextMenuStrip mnuContext;
		private System.Windows.Forms.ToolStripMenuItem mnuOptions;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripMenuItem mnuShowTitle;
		private System.Windows.Forms.ToolStripSeparator mnuSep1;
		private Arrows arrows;
		private System.Windows.Forms.Label lblConnection;
		private System.Windows.Forms.Timer timer;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.v1SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblConnection = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.dot1 = new V1_Connect.Dot();
            this.dot8 = new V1_Connect.Dot();
            this.dot7 = new V1_Connect.Dot();
            this.dot6 = new V1_Connect.Dot();
            this.dot5 = new V1_Connect.Dot();
            this.dot3 = new V1_Connect.Dot();
            this.dot4 = new V1_Connect.Dot();
            this.dot2 = new V1_Connect.Dot();
            this.dotX = new V1_Connect.Dot();
            this.dotK = new V1_Connect.Dot();
            this.dotKa = new V1_Connect.Dot();
            this.dotLaser = new V1_Connect.Dot();
            this.sevenSeg = new V1_Connect.SevenSeg();
            this.arrows = new V1_Connect.Arrows();
            this.mnuContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuContext
            // 
            this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions,
            this.mnuShowTitle,
            this.mnuSep1,
            this.mnuExit});
            this.mnuContext.Name = "mnuContext";
            this.mnuContext.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuContext.ShowImageMargin = false;
            this.mnuContext.ShowItemToolTips = false;
            this.mnuContext.Size = new System.Drawing.Size(121, 76);
            // 
            // mnuOptions
            // 
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(120, 22);
            this.mnuOptions.Text = "&Options";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuShowTitle
            // 
            this.mnuShowTitle.Name = "mnuShowTitle";
            this.mnuShowTitle.Size = new System.Drawing.Size(120, 22);
            this.mnuShowTitle.Text = "Hide &Titlebar";
            this.mnuShowTitle.Click += new System.EventHandler(this.mnuShowTitle_Click);
            // 
            // mnuSep1
            // 
            this.mnuSep1.Name = "mnuSep1";
            this.mnuSep1.Size = new System.Drawing.Size(117, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(120, 22);
            this.mnuExit.Text = "&Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // lblConnection
            // 
            this.lblConnection.BackColor = System.Drawing.Color.Black;
            this.lblConnection.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnection.ForeColor = System.Drawing.Color.Red;
            this.lblConnection.Location = new System.Drawing.Point(2, 2);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(149, 27);
            this.lblConnection.TabIndex = 15;
            this.lblConnection.Text = "Not Connected";
            this.lblConnection.Click += new System.EventHandler(this.lblConnection_Click);
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // dot1
            // 
            this.dot1.BackColor = System.Drawing.Color.Black;
            this.dot1.Location = new System.Drawing.Point(157, 149);
            this.dot1.Name = "dot1";
            this.dot1.Size = new System.Drawing.Size(19, 18);
            this.dot1.TabIndex = 13;
            // 
            // dot8
            // 
            this.dot8.BackColor = System.Drawing.Color.Black;
            this.dot8.Location = new System.Drawing.Point(290, 149);
            this.dot8.Name = "dot8";
            this.dot8.Size = new System.Drawing.Size(19, 18);
            this.dot8.TabIndex = 12;
            // 
            // dot7
            // 
            this.dot7.BackColor = System.Drawing.Color.Black;
            this.dot7.Location = new System.Drawing.Point(271, 149);
            this.dot7.Name = "dot7";
            this.dot7.Size = new System.Drawing.Size(19, 18);
            this.dot7.TabIndex = 11;
            // 
            // dot6
            // 
            this.dot6.BackColor = System.Drawing.Color.Black;
            this.dot6.Location = new System.Drawing.Point(252, 149);
            this.dot6.Name = "dot6";
            this.dot6.Size = new System.Drawing.Size(19, 18);
            this.dot6.TabIndex = 10;
            // 
            // dot5
            // 
            this.dot5.BackColor = System.Drawing.Color.Black;
            this.dot5.Location = new System.Drawing.Point(233, 149);
            this.dot5.Name = "dot5";
            this.dot5.Size = new System.Drawing.Size(19, 18);
            this.dot5.TabIndex = 9;
            // 
            // dot3
            // 
            this.dot3.BackColor = System.Drawing.Color.Black;
            this.dot3.Location = new System.Drawing.Point(195, 149);
            this.dot3.Name = "dot3";
            this.dot3.Size = new System.Drawing.Size(19, 18);
            this.dot3.TabIndex = 8;
            // 
            // dot4
            // 
            this.dot4.BackColor = System.Drawing.Color.Black;
            this.dot4.Location = new System.Drawing.Point(214, 149);
            this.dot4.Name = "dot4";
            this.dot4.Size = new System.Drawing.Size(19, 18);
            this.dot4.TabIndex = 7;
            // 
            // dot2
            // 
            this.dot2.BackColor = System.Drawing.Color.Black;
            this.dot2.Location = new System.Drawing.Point(176, 149);
            this.dot2.Name = "dot2";
            this.dot2.Size = new System.Drawing.Size(19, 18);
            this.dot2.TabIndex = 6;
            // 
            // dotX
            // 
            this.dotX.BackColor = System.Drawing.Color.Black;
            this.dotX.Location = new System.Drawing.Point(300, 117);
            this.dotX.Name = "dotX";
            this.dotX.Size = new System.Drawing.Size(20, 19);
            this.dotX.TabIndex = 5;
            // 
            // dotK
            // 
            this.dotK.BackColor = System.Drawing.Color.Black;
            this.dotK.Location = new System.Drawing.Point(300, 91);
            this.dotK.Name = "dotK";
            this.dotK.Size = new System.Drawing.Size(20, 19);
            this.dotK.TabIndex = 4;
            // 
            // dotKa
            // 
            this.dotKa.BackColor = System.Drawing.Color.Black;
            this.dotKa.Location = new System.Drawing.Point(300, 67);
            this.dotKa.Name = "dotKa";
            this.dotKa.Size = new System.Drawing.Size(20, 19);
            this.dotKa.TabIndex = 3;
            // 
            // dotLaser
            // 
            this.dotLaser.BackColor = System.Drawing.Color.Black;
            this.dotLaser.Location = new System.Drawing.Point(300, 39);
            this.dotLaser.Name = "dotLaser";
            this.dotLaser.Size = new System.Drawing.Size(20, 19);
            this.dotLaser.TabIndex = 2;
            // 
            // sevenSeg
            // 
            this.sevenSeg.BackColor = System.Drawing.Color.Black;
            this.sevenSeg.Location = new System.Drawing.Point(157, 28);
            this.sevenSeg.Name = "sevenSeg";
            this.sevenSeg.Size = new System.Drawing.Size(50, 94);
            this.sevenSeg.TabIndex = 0;
            // 
            // arrows
            // 
            this.arrows.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.arrows.Location = new System.Drawing.Point(354, 12);
            this.arrows.Name = "arrows";
            this.arrows.Size = new System.Drawing.Size(130, 165);
            this.arrows.TabIndex = 14;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::V1_Connect.Properties.Resources.Background;
            this.ClientSize = new System.Drawing.Size(491, 190);
            this.ContextMenuStrip = this.mnuContext;
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.dot1);
            this.Controls.Add(this.dot8);
            this.Controls.Add(this.dot7);
            this.Controls.Add(this.dot6);
            this.Controls.Add(this.dot5);
            this.Controls.Add(this.dot3);
            this.Controls.Add(this.dot4);
            this.Controls.Add(this.dot2);
            this.Controls.Add(this.dotX);
            this.Controls.Add(this.dotK);
            this.Controls.Add(this.dotKa);
            this.Controls.Add(this.dotLaser);
            this.Controls.Add(this.sevenSeg);
            this.Controls.Add(this.arrows);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "V1Connect";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseUp);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.Move += new System.EventHandler(this.frmMain_Move);
            this.mnuContext.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
