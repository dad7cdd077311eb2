/*
 * The About Regression dialog that Form1.about_Click opens as a modal dialog. It says what the
 * main window computes; its OK button closes it through the button's DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LinReg
{
	public class Form2 : System.Windows.Forms.Form
	{
			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.Button ok;

		public Form2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 100);
			this.label1.TabIndex = 0;
			this.label1.Text = "Fits the line Y = aX + b by least squares to X and Y values given one per line:\r\n\r\n" +
				"a = (NΣxy - ΣxΣy) / (NΣx² - (Σx)²)\r\nb = (Σy - aΣx) / N";
			// 
			// ok
			// 
			this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok.Location = new System.Drawing.Point(273, 118);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 26);
			this.ok.TabIndex = 1;
			this.ok.Text = "OK";
			this.ok.UseVisualStyleBackColor = true;
			// 
			// Form2
			// 
			this.AcceptButton = this.ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 156);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Regression";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
