using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Constellations {
	public partial class Hauptfenster {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.grpInput = new System.Windows.Forms.GroupBox();
			this.btnSearchConstellation = new System.Windows.Forms.Button();
			this.txtDEC = new System.Windows.Forms.TextBox();
			this.txtRA = new System.Windows.Forms.TextBox();
			this.lblDEC = new System.Windows.Forms.Label();
			this.lblRA = new System.Windows.Forms.Label();
			this.grpOutput = new System.Windows.Forms.GroupBox();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.grpInput.SuspendLayout();
			this.grpOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpInput
			// 
			this.grpInput.Controls.Add(this.btnSearchConstellation);
			this.grpInput.Controls.Add(this.txtDEC);
			this.grpInput.Controls.Add(this.txtRA);
			this.grpInput.Controls.Add(this.lblDEC);
			this.grpInput.Controls.Add(this.lblRA);
			this.grpInput.Location = new System.Drawing.Point(12, 12);
			this.grpInput.Name = "grpInput";
			this.grpInput.Size = new System.Drawing.Size(268, 74);
			this.grpInput.TabIndex = 0;
			this.grpInput.TabStop = false;
			this.grpInput.Text = "Coordinates";
			// 
			// btnSearchConstellation
			// 
			this.btnSearchConstellation.Location = new System.Drawing.Point(187, 45);
			this.btnSearchConstellation.Name = "btnSearchConstellation";
			this.btnSearchConstellation.Size = new System.Drawing.Size(75, 23);
			this.btnSearchConstellation.TabIndex = 5;
			this.btnSearchConstellation.Text = "Search";
			this.btnSearchConstellation.UseVisualStyleBackColor = true;
			this.btnSearchConstellation.Click += new System.EventHandler(this.btnSearchConstellation_Click);
			// 
			// txtDEC
			// 
			this.txtDEC.Location = new System.Drawing.Point(44, 40);
			this.txtDEC.Name = "txtDEC";
			this.txtDEC.Size = new System.Drawing.Size(80, 20);
			this.txtDEC.TabIndex = 3;
			this.txtDEC.Text = "+38° 52\' 57\"";
			// 
			// txtRA
			// 
			this.txtRA.Location = new System.Drawing.Point(44, 16);
			this.txtRA.Name = "txtRA";
			this.txtRA.Size = new System.Drawing.Size(80, 20);
			this.txtRA.TabIndex = 2;
			this.txtRA.Text = "07h 38m 08.5s";
			// 
			// lblDEC
			// 
			this.lblDEC.AutoSize = true;
			this.lblDEC.Location = new System.Drawing.Point(6, 43);
			this.lblDEC.Name = "lblDEC";
			this.lblDEC.Size = new System.Drawing.Size(29, 13);
			this.lblDEC.TabIndex = 1;
			this.lblDEC.Text = "DEC";
			// 
			// lblRA
			// 
			this.lblRA.AutoSize = true;
			this.lblRA.Location = new System.Drawing.Point(6, 19);
			this.lblRA.Name = "lblRA";
			this.lblRA.Size = new System.Drawing.Size(22, 13);
			this.lblRA.TabIndex = 0;
			this.lblRA.Text = "RA";
			// 
			// grpOutput
			// 
			this.grpOutput.Controls.Add(this.txtResult);
			this.grpOutput.Location = new System.Drawing.Point(12, 92);
			this.grpOutput.Name = "grpOutput";
			this.grpOutput.Size = new System.Drawing.Size(268, 162);
			this.grpOutput.TabIndex = 1;
			this.grpOutput.TabStop = false;
			this.grpOutput.Text = "Constellation";
			// 
			// txtResult
			// 
			this.txtResult.Location = new System.Drawing.Point(6, 19);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.Size = new System.Drawing.Size(256, 137);
			this.txtResult.TabIndex = 0;
			// 
			// Hauptfenster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.grpOutput);
			this.Controls.Add(this.grpInput);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Hauptfenster";
			this.Text = "Constellation Finder";
			this.grpInput.ResumeLayout(false);
			this.grpInput.PerformLayout();
			this.grpOutput.ResumeLayout(false);
			this.grpOutput.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox grpInput;
		private System.Windows.Forms.TextBox txtDEC;
		private System.Windows.Forms.TextBox txtRA;
		private System.Windows.Forms.Label lblDEC;
		private System.Windows.Forms.Label lblRA;
		private System.Windows.Forms.GroupBox grpOutput;
		private System.Windows.Forms.Button btnSearchConstellation;
		private TextBox txtResult;
	}
}
