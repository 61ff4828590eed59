using System;
using System.Drawing;
using System.Windows.Forms;

namespace V1_Connect
{
	partial class frmOptions
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblV1Port;
		private System.Windows.Forms.ComboBox cboV1Port;
		private System.Windows.Forms.Label lblGpsPort;
		private System.Windows.Forms.ComboBox cboGpsPort;
		private System.Windows.Forms.CheckBox chkAutoConnect;
		private System.Windows.Forms.CheckBox chkLogOutput;
		private System.Windows.Forms.TextBox txtLogPath;
		private System.Windows.Forms.Label lblColors;
		private System.Windows.Forms.Button btnDot1;
		private System.Windows.Forms.Button btnDot2;
		private System.Windows.Forms.Button btnDot3;
		private System.Windows.Forms.Button btnDot4;
		private System.Windows.Forms.Button btnDot5;
		private System.Windows.Forms.Button btnDot6;
		private System.Windows.Forms.Button btnDot7;
		private System.Windows.Forms.Button btnDot8;
		private System.Windows.Forms.Button btnX;
		private System.Windows.Forms.Button btnK;
		private System.Windows.Forms.Button btnKa;
		private System.Windows.Forms.Button btnLaser;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ColorDialog colorDialog;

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
            this.lblV1Port = new System.Windows.Forms.Label();
            this.cboV1Port = new System.Windows.Forms.ComboBox();
            this.lblGpsPort = new System.Windows.Forms.Label();
            this.cboGpsPort = new System.Windows.Forms.ComboBox();
            this.chkAutoConnect = new System.Windows.Forms.CheckBox();
            this.chkLogOutput = new System.Windows.Forms.CheckBox();
            this.txtLogPath = new System.Windows.Forms.TextBox();
            this.lblColors = new System.Windows.Forms.Label();
            this.btnDot1 = new System.Windows.Forms.Button();
            this.btnDot2 = new System.Windows.Forms.Button();
            this.btnDot3 = new System.Windows.Forms.Button();
            this.btnDot4 = new System.Windows.Forms.Button();
            this.btnDot5 = new System.Windows.Forms.Button();
            this.btnDot6 = new System.Windows.Forms.Button();
            this.btnDot7 = new System.Windows.Forms.Button();
            this.btnDot8 = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.btnK = new System.Windows.Forms.Button();
            this.btnKa = new System.Windows.Forms.Button();
            this.btnLaser = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // lblV1Port
            // 
            this.lblV1Port.Location = new System.Drawing.Point(12, 15);
            this.lblV1Port.Name = "lblV1Port";
            this.lblV1Port.Size = new System.Drawing.Size(90, 13);
            this.lblV1Port.TabIndex = 0;
            this.lblV1Port.Text = "Detector port:";
            // 
            // cboV1Port
            // 
            this.cboV1Port.Location = new System.Drawing.Point(110, 12);
            this.cboV1Port.Name = "cboV1Port";
            this.cboV1Port.Size = new System.Drawing.Size(200, 21);
            this.cboV1Port.TabIndex = 1;
            // 
            // lblGpsPort
            // 
            this.lblGpsPort.Location = new System.Drawing.Point(12, 42);
            this.lblGpsPort.Name = "lblGpsPort";
            this.lblGpsPort.Size = new System.Drawing.Size(90, 13);
            this.lblGpsPort.TabIndex = 2;
            this.lblGpsPort.Text = "GPS port:";
            // 
            // cboGpsPort
            // 
            this.cboGpsPort.Location = new System.Drawing.Point(110, 39);
            this.cboGpsPort.Name = "cboGpsPort";
            this.cboGpsPort.Size = new System.Drawing.Size(200, 21);
            this.cboGpsPort.TabIndex = 3;
            // 
            // chkAutoConnect
            // 
            this.chkAutoConnect.Location = new System.Drawing.Point(12, 66);
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.Size = new System.Drawing.Size(200, 17);
            this.chkAutoConnect.TabIndex = 4;
            this.chkAutoConnect.Text = "&Connect at start";
            // 
            // chkLogOutput
            // 
            this.chkLogOutput.Location = new System.Drawing.Point(12, 90);
            this.chkLogOutput.Name = "chkLogOutput";
            this.chkLogOutput.Size = new System.Drawing.Size(95, 17);
            this.chkLogOutput.TabIndex = 5;
            this.chkLogOutput.Text = "&Log to file:";
            // 
            // txtLogPath
            // 
            this.txtLogPath.Location = new System.Drawing.Point(110, 88);
            this.txtLogPath.Name = "txtLogPath";
            this.txtLogPath.Size = new System.Drawing.Size(200, 20);
            this.txtLogPath.TabIndex = 6;
            // 
            // lblColors
            // 
            this.lblColors.Location = new System.Drawing.Point(12, 118);
            this.lblColors.Name = "lblColors";
            this.lblColors.Size = new System.Drawing.Size(200, 13);
            this.lblColors.TabIndex = 7;
            this.lblColors.Text = "Indicator colours:";
            // 
            // btnDot1
            // 
            this.btnDot1.UseVisualStyleBackColor = false;
            this.btnDot1.Location = new System.Drawing.Point(12, 136);
            this.btnDot1.Name = "btnDot1";
            this.btnDot1.Size = new System.Drawing.Size(45, 23);
            this.btnDot1.TabIndex = 8;
            this.btnDot1.Text = "1";
            this.btnDot1.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot2
            // 
            this.btnDot2.UseVisualStyleBackColor = false;
            this.btnDot2.Location = new System.Drawing.Point(62, 136);
            this.btnDot2.Name = "btnDot2";
            this.btnDot2.Size = new System.Drawing.Size(45, 23);
            this.btnDot2.TabIndex = 9;
            this.btnDot2.Text = "2";
            this.btnDot2.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot3
            // 
            this.btnDot3.UseVisualStyleBackColor = false;
            this.btnDot3.Location = new System.Drawing.Point(112, 136);
            this.btnDot3.Name = "btnDot3";
            this.btnDot3.Size = new System.Drawing.Size(45, 23);
            this.btnDot3.TabIndex = 10;
            this.btnDot3.Text = "3";
            this.btnDot3.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot4
            // 
            this.btnDot4.UseVisualStyleBackColor = false;
            this.btnDot4.Location = new System.Drawing.Point(162, 136);
            this.btnDot4.Name = "btnDot4";
            this.btnDot4.Size = new System.Drawing.Size(45, 23);
            this.btnDot4.TabIndex = 11;
            this.btnDot4.Text = "4";
            this.btnDot4.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot5
            // 
            this.btnDot5.UseVisualStyleBackColor = false;
            this.btnDot5.Location = new System.Drawing.Point(212, 136);
            this.btnDot5.Name = "btnDot5";
            this.btnDot5.Size = new System.Drawing.Size(45, 23);
            this.btnDot5.TabIndex = 12;
            this.btnDot5.Text = "5";
            this.btnDot5.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot6
            // 
            this.btnDot6.UseVisualStyleBackColor = false;
            this.btnDot6.Location = new System.Drawing.Point(262, 136);
            this.btnDot6.Name = "btnDot6";
            this.btnDot6.Size = new System.Drawing.Size(45, 23);
            this.btnDot6.TabIndex = 13;
            this.btnDot6.Text = "6";
            this.btnDot6.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot7
            // 
            this.btnDot7.UseVisualStyleBackColor = false;
            this.btnDot7.Location = new System.Drawing.Point(12, 164);
            this.btnDot7.Name = "btnDot7";
            this.btnDot7.Size = new System.Drawing.Size(45, 23);
            this.btnDot7.TabIndex = 14;
            this.btnDot7.Text = "7";
            this.btnDot7.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnDot8
            // 
            this.btnDot8.UseVisualStyleBackColor = false;
            this.btnDot8.Location = new System.Drawing.Point(62, 164);
            this.btnDot8.Name = "btnDot8";
            this.btnDot8.Size = new System.Drawing.Size(45, 23);
            this.btnDot8.TabIndex = 15;
            this.btnDot8.Text = "8";
            this.btnDot8.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnX
            // 
            this.btnX.UseVisualStyleBackColor = false;
            this.btnX.Location = new System.Drawing.Point(112, 164);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(45, 23);
            this.btnX.TabIndex = 16;
            this.btnX.Text = "X";
            this.btnX.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnK
            // 
            this.btnK.UseVisualStyleBackColor = false;
            this.btnK.Location = new System.Drawing.Point(162, 164);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(45, 23);
            this.btnK.TabIndex = 17;
            this.btnK.Text = "K";
            this.btnK.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnKa
            // 
            this.btnKa.UseVisualStyleBackColor = false;
            this.btnKa.Location = new System.Drawing.Point(212, 164);
            this.btnKa.Name = "btnKa";
            this.btnKa.Size = new System.Drawing.Size(45, 23);
            this.btnKa.TabIndex = 18;
            this.btnKa.Text = "Ka";
            this.btnKa.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnLaser
            // 
            this.btnLaser.UseVisualStyleBackColor = false;
            this.btnLaser.Location = new System.Drawing.Point(262, 164);
            this.btnLaser.Name = "btnLaser";
            this.btnLaser.Size = new System.Drawing.Size(45, 23);
            this.btnLaser.TabIndex = 19;
            this.btnLaser.Text = "Laser";
            this.btnLaser.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(154, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 235);
            this.Controls.Add(this.lblV1Port);
            this.Controls.Add(this.cboV1Port);
            this.Controls.Add(this.lblGpsPort);
            this.Controls.Add(this.cboGpsPort);
            this.Controls.Add(this.chkAutoConnect);
            this.Controls.Add(this.chkLogOutput);
            this.Controls.Add(this.txtLogPath);
            this.Controls.Add(this.lblColors);
            this.Controls.Add(this.btnDot1);
            this.Controls.Add(this.btnDot2);
            this.Controls.Add(this.btnDot3);
            this.Controls.Add(this.btnDot4);
            this.Controls.Add(this.btnDot5);
            this.Controls.Add(this.btnDot6);
            this.Controls.Add(this.btnDot7);
            this.Controls.Add(this.btnDot8);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.btnK);
            this.Controls.Add(this.btnKa);
            this.Controls.Add(this.btnLaser);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
