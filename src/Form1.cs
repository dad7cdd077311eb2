/*
 * Reads X and Y values, one per line, from two text boxes and fits Y = aX + b by least squares.
 * calculate_Click parses both columns, totals Σx, Σy, Σxy and Σx² into fields, and solves the
 * normal equations for slope a and intercept b. It also fills the fields that button1_Click later
 * reads to draw: the raw line arrays, the absolute maxima used for scaling, and the indices of the
 * smallest and largest X. Drawing therefore needs a successful calculation first, and the draw
 * handler does nothing while the aCo or bCo box is empty. Every display option re-runs the draw
 * handler through InvokeOnClick. save_Click appends a one-line summary to a text file, and
 * savePlot_Click writes the current picture as a bitmap.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace LinReg
{
	public class Form1 : System.Windows.Forms.Form
	{
			/// <summary>
			/// Running sums, set back to zero before each calculation; save_Click writes them out
			/// next to a, b and n.
			/// </summary>
			float sx=0;
			float sy=0;
			float sx2=0;
			float sxy=0;
			/// <summary>
			/// Slope a and intercept b of the last successful fit; no failure path or reset touches
			/// them, so save and draw check the result text boxes instead.
			/// </summary>
			float a=0;
			float b=0;
			int n=0;
			
			/// <summary>
			/// Indices into x of the largest and smallest X; button1_Click takes the fitted line's
			/// two drawn ends from them.
			/// </summary>
			int maxXpos=0;
		    int minXpos=0;

			/// <summary>
			/// Raw input lines, kept after the calculation so the plot can parse each value again
			/// and print it as a label.
			/// </summary>
			string[] x;
			string[] y;

			/// <summary>
			/// Scaled coordinates of the point being drawn, shared between marker drawing and label
			/// placement.
			/// </summary>
			float grafX;
			float grafY;

			/// <summary>
			/// maxAbsX and maxAbsY end up as the largest absolute X and Y and act as scale divisors;
			/// maxX and minX are the signed extremes used to find maxXpos and minXpos.
			/// </summary>
			float maxAbsX;
			float maxAbsY;
			float minX;
			float maxX;
			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.CheckBox auto;
			private System.Windows.Forms.TextBox maxxx;
			private System.Windows.Forms.TextBox minxx;
			private System.Windows.Forms.CheckBox top;
			private System.Windows.Forms.Button about;
			private System.Windows.Forms.Button savePlot;
			private System.Windows.Forms.Button button1;
			private System.Windows.Forms.PictureBox pictureBox1;
			private System.Windows.Forms.Button save;
			private System.Windows.Forms.Button exit;
			private System.Windows.Forms.Label label11;
			private System.Windows.Forms.Label label10;
			private System.Windows.Forms.Label label9;
			private System.Windows.Forms.Label label8;
			private System.Windows.Forms.Label label7;
			private System.Windows.Forms.Label label6;
			private System.Windows.Forms.TextBox nb;
			private System.Windows.Forms.TextBox sx2b;
			private System.Windows.Forms.TextBox sxyb;
			private System.Windows.Forms.TextBox syb;
			private System.Windows.Forms.TextBox sxb;
			private System.Windows.Forms.Button reset;
			private System.Windows.Forms.Label label5;
			private System.Windows.Forms.Label label4;
			private System.Windows.Forms.Label label3;
			private System.Windows.Forms.Label label2;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.TextBox bCo;
			private System.Windows.Forms.TextBox aCo;
			private System.Windows.Forms.TextBox inY;
			private System.Windows.Forms.TextBox inX;
			private System.Windows.Forms.Button calculate;
			private System.Windows.Forms.CheckBox checkBox1;
			private System.Windows.Forms.ComboBox comboBox1;
			private System.Windows.Forms.Label label12;
			private System.Windows.Forms.CheckBox checkBox2;
			private System.Windows.Forms.CheckBox checkBox3;
			private System.Windows.Forms.CheckBox checkBox4;


        public Form1()
        {
       		InitializeComponent();
			// Setting the index raises SelectedIndexChanged, which clicks Draw Plot; that click
			// draws nothing yet because aCo is empty. The selection also keeps SelectedItem from
			// being null when the draw loop compares it.
			comboBox1.SelectedIndex=0;
        }

		private void calculate_Click(object sender, System.EventArgs e)
		{
		
					try
					{

						// If either box is empty the click does nothing and shows no message.
						if(inX.Text!="" && inY.Text!=""){
					
							sx=0;
							sy=0;
							sxy=0;
							sx2=0;

							// Each line keeps any trailing carriage return, and float.Parse
							// accepts it as trailing white space. A blank line, including one left
							// by a final newline, fails to parse and ends in the catch below.
							x=inX.Text.Replace(".",",").Split("\n".ToCharArray());
							// A failure to parse the first value here skips the inner try and
							// reaches the outer "Invalid Data" catch.
							maxAbsX=(float.Parse(x[0]));
							maxX=(float.Parse(x[0]));
							minX=(float.Parse(x[0]));

							maxXpos=0;
							minXpos=0;

							int l=x.Length;
							// n counts lines, so a trailing empty line makes n one larger and then
							// makes the parse loop throw.
							n=x.Length;

							if(n>1){

								try{
									for(int i=0;i<l;i++){
		
									// Example: for X = 2, -5, 3, maxAbsX ends at 5, maxX at 3
									// with maxXpos 2, and minX at -5 with minXpos 1.
									if(Math.Abs(float.Parse(x[i]))>maxAbsX){
										maxAbsX=(Math.Abs(float.Parse(x[i])));
									}

									// The comparisons are strict, so when values tie the index of
									// the first occurrence is kept.
									if(float.Parse(x[i])>maxX){
										maxX=(float.Parse(x[i]));
										maxXpos=i;
									}

									if(float.Parse(x[i])<minX){
										minX=(float.Parse(x[i]));
										minXpos=i;
									}

									sx=sx+float.Parse(x[i]);
									
									}

									sxb.Text=""+sx;

									for(int i=0;i<l;i++){
									
										sx2=sx2+(float.Parse(x[i])*float.Parse(x[i]));
									
									}

									sx2b.Text=""+sx2;

									// Y is split only after the X sums are displayed, so the
									// length mismatch below has to clear those boxes again.
									y=inY.Text.Replace(".",",").Split("\n".ToCharArray());
									maxAbsY=(float.Parse(y[0]));
									int q=y.Length;
		
										// Clears every output and the plot; a and b keep their
										// previous values.
										if(x.Length!=y.Length){

											MessageBox.Show("Data Not Complete!", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
											sx=0;
											sy=0;
											sxy=0;
											sx2=0;

											n=0;

											aCo.Text="";
											bCo.Text="";

											sxb.Text="";
											syb.Text="";
											sxyb.Text="";
											sx2b.Text="";
											nb.Text="";

											pictureBox1.Image=null;
										}

										else{

											for(int i=0;i<q;i++){
			
												if(Math.Abs(float.Parse(y[i]))>maxAbsY){
												
													maxAbsY=(Math.Abs(float.Parse(y[i])));

												}

												sy=sy+float.Parse(y[i]);

											}

											syb.Text=""+sy;

											for(int i=0;i<l;i++){
											
												sxy=sxy+(float.Parse(x[i])*float.Parse(y[i]));
											
											}

											sxyb.Text=""+sxy;

					
											nb.Text=""+n;

											// Example: for points (1,2), (2,4), (3,5), n=3, Σx=6,
											// Σy=11, Σxy=25 and Σx²=14, so a = (75-66)/(42-36) =
											// 1.5 and b = (11-9)/3 ≈ 0.667. When every X is equal
											// the denominator is zero, and float division then
											// gives Infinity or NaN instead of throwing.
											a=(n*sxy-sx*sy) / (n*sx2-sx*sx);
											b=(sy-a*sx)/n;

											aCo.Text=System.Convert.ToString(a);

												// The explicit "+" makes the two boxes read as "a X
												// +b" beside the Y = and X labels.
												if(b>=0){
			
													bCo.Text="+"+System.Convert.ToString(b);
			
												}

												else{
													
													bCo.Text=System.Convert.ToString(b);
													
												}


										}


										// This also runs after the mismatch branch, but aCo is
										// empty there, so the draw handler exits without drawing.
										if(auto!=null && auto.Checked==true) this.InvokeOnClick(button1, EventArgs.Empty);
							
								}

								catch{
									// Catches any parse failure in the X or Y loops, most often
									// from an empty line, and resets all outputs.
									MessageBox.Show("Data Not Complete! Check for Empty Lines and Delete them.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									sx=0;
									sy=0;
									sxy=0;
									sx2=0;

									n=0;

									aCo.Text="";
									bCo.Text="";

									sxb.Text="";
									syb.Text="";
									sxyb.Text="";
									sx2b.Text="";
									nb.Text="";

									pictureBox1.Image=null;



								}



							}

		
							else{
			
								MessageBox.Show("Data Not Complete! Enter two  points at least.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								sx=0;
								sy=0;
								sxy=0;
								sx2=0;

								n=0;

								aCo.Text="";
								bCo.Text="";

								sxb.Text="";
								syb.Text="";
								sxyb.Text="";
								sx2b.Text="";
								nb.Text="";

								pictureBox1.Image=null;

							}


						}


					}
					catch{
						MessageBox.Show("Invalid Data! Check X, Y values!", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// The sums were already zeroed above; clearing aCo and bCo stops draws
						// that would read the new X lines with the old indices.
						n=0;

						aCo.Text="";
						bCo.Text="";

						sxb.Text="";
						syb.Text="";
						sxyb.Text="";
						sx2b.Text="";
						nb.Text="";

						pictureBox1.Image=null;
						}


			

			}

		private void inY_TextChanged(object sender, System.EventArgs e)
		{
			// These settings are re-applied on every edit. AcceptsTab lets a Tab key be typed into
			// the box instead of moving focus.
			inY.ScrollBars=ScrollBars.Both;
			inY.AcceptsTab=true;
		}

		private void inX_TextChanged(object sender, System.EventArgs e)
		{
			inX.ScrollBars=ScrollBars.Both;
			inX.AcceptsTab=true;
		}
		
		private void aCo_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void bCo_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void reset_Click(object sender, System.EventArgs e)
		{
			
					// Leaves a, b and the line arrays untouched; the cleared aCo and bCo boxes are
					// what stop later draws.
					sx=0;
					sy=0;
					sxy=0;
					sx2=0;

					n=0;

					inX.Text="";
					inY.Text="";

					aCo.Text="";
					bCo.Text="";

					sxb.Text="";
					syb.Text="";
					sxyb.Text="";
					sx2b.Text="";
					nb.Text="";

					pictureBox1.Image=null;

		}

		private void exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void save_Click(object sender, System.EventArgs e)
		{
			if(sxb.Text!="" && syb.Text!=""){
			SaveFileDialog fs=new SaveFileDialog();
				// The file is appended to rather than replaced, so each save adds one record and
				// no overwrite prompt is needed; AppendText creates the file if it does not exist.
				fs.OverwritePrompt=false;
				fs.Filter="Text File(*.TXT)|*.TXT";
				fs.Title="Save Results";
				if(fs.ShowDialog()==DialogResult.Cancel)
					return;
				StreamWriter sw=System.IO.File.AppendText(fs.FileName);

			
			
			// The two branches differ only in the "+" before b, which matches the bCo display. The
			// extra NewLine leaves a blank line between records.
			if(b>=0) sw.WriteLine("Y= "+System.Convert.ToString(a)+" X +"+System.Convert.ToString(b)+" , Σx= "+System.Convert.ToString(sx)+" , Σy= "+System.Convert.ToString(sy)+" , Σxy= "+System.Convert.ToString(sxy)+" , Σx2= "+System.Convert.ToString(sx2)+" , N= "+System.Convert.ToString(n) + Environment.NewLine);
			else sw.WriteLine("Y= "+System.Convert.ToString(a)+" X "+System.Convert.ToString(b)+" , Σx= "+System.Convert.ToString(sx)+" , Σy= "+System.Convert.ToString(sy)+" , Σxy= "+System.Convert.ToString(sxy)+" , Σx2= "+System.Convert.ToString(sx2)+" , N= "+System.Convert.ToString(n) + Environment.NewLine);
				sw.Close();
		}
		else{
			MessageBox.Show("Nothing to Save!", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		if(aCo.Text!="" && bCo.Text!=""){
			// Uses a 305×305 canvas with its origin at pixel (150,150). Each value is divided by
			// its column's largest absolute value and multiplied by 140, so for maxAbsX = 5 an X
			// of -5 lands at pixel x 10.
			Bitmap image=new Bitmap(305,305);
			Graphics graphics=Graphics.FromImage(image);

			Pen p=new Pen(Color.Blue);
			p.Width=1;

			graphics.Clear(Color.White);

			if(checkBox4!=null && checkBox4.Checked==true)
				{
					graphics.DrawLine(p,0,150,304,150);
					graphics.DrawLine(p,150,0,150,304);
				}

			// The fitted line runs from its Y at the smallest X to its Y at the largest X, scaled
			// the same way as the points.
			float yAtMinX=(a*(float.Parse(x[minXpos]))+b);
			float yAtMaxX=(a*(float.Parse(x[maxXpos]))+b);

			float lineStartX=(((float.Parse(x[minXpos]))/maxAbsX)*140);

			float lineStartY=(yAtMinX/maxAbsY)*140;
			float lineEndX=(((float.Parse(x[maxXpos]))/maxAbsX)*140);

			float lineEndY=(yAtMaxX/maxAbsY)*140;

			if(checkBox3!=null && checkBox3.Checked==true)
				{
					// Screen Y is 150 minus the scaled value because bitmap rows grow downward.
					graphics.DrawLine(p,150+lineStartX,150-lineStartY,150+lineEndX,150-lineEndY);
				}

	
	
				for(int i=0;i<n;i++){

				grafX=(((float.Parse(x[i]))/maxAbsX)*140);
				grafY=(((float.Parse(y[i]))/maxAbsY)*140);

				if(checkBox2!=null && checkBox2.Checked==true)
				{
					
					
						// Each offset centres the marker on the point; for example, the 4-pixel
						// Rectangle starts at 148 so the point sits in its middle. The int cast
						// truncates toward zero.
						if(comboBox1.SelectedItem.ToString()=="Dot"){
							graphics.DrawRectangle(p,150+(int)grafX,150-(int)grafY,1,1);	
						}

						else if(comboBox1.SelectedItem.ToString()=="Small Rectangle"){
							graphics.DrawRectangle(p,149+(int)grafX,149-(int)grafY,2,2);	
						}

						else if(comboBox1.SelectedItem.ToString()=="Rectangle"){
							graphics.DrawRectangle(p,148+(int)grafX,148-(int)grafY,4,4);	
						}

						else if(comboBox1.SelectedItem.ToString()=="Small Circle"){
							graphics.DrawEllipse(p,149+(int)grafX,149-(int)grafY,2,2);	
						}

						else if(comboBox1.SelectedItem.ToString()=="Circle"){
							graphics.DrawEllipse(p,148+(int)grafX,148-(int)grafY,4,4);	
						}
					}

					using(Font newFont=new Font("Arial",7)){

					int labelX=0;
					int labelY=0;

					// Places the label by default 40 or 20 pixels left of the point and 3 pixels
					// below it (150 - 110 and 150 - 130). Near the left edge, when grafX is below
					// -110, it moves to 0 or 20 pixels right of the point. Labels whose two
					// strings total at least 7 characters use the larger left shift.
					if(grafX>=-110){
						if((x[i].Length-1)+(y[i].Length-1)>=5){
							labelX=110;
							labelY=153;
						}
			
			
						else{
							labelX=130;
							labelY=153;
						}
					}

					else{
						if((x[i].Length-1)+(y[i].Length-1)>=5){
							labelX=150;
							labelY=153;
						}
			
			
						else{
							labelX=170;
							labelY=153;
						}
					}

			// Near the bottom edge the label goes 10 pixels above the point instead; the next
			// check overrides this in the bottom-right corner.
			if(grafY<(-110)){
				if((x[i].Length-1)+(y[i].Length-1)>=5){
					labelX=150;
					labelY=140;
				}

				else{
					labelX=170;
					labelY=140;
				}
			}

			if(grafY<(-110) && grafX>105){
				if((x[i].Length-1)+(y[i].Length-1)>=5){
					labelX=105;
					labelY=140;
				}

				else{
					labelX=125;
					labelY=140;
				}
			}


			if(checkBox1!=null && checkBox1.Checked==true)
			graphics.DrawString("("+x[i]+","+y[i]+")",newFont,Brushes.Blue,new PointF(labelX+grafX,labelY-grafY));

					}

				}
	
			// The picture box keeps the bitmap after it is assigned; the bitmap it showed before,
			// the Graphics object and the pen are disposed.
			Image old=pictureBox1.Image;
			pictureBox1.Image=image;
			if(old!=null) old.Dispose();

			graphics.Dispose();
			p.Dispose();

			}
		}

		private void savePlot_Click(object sender, System.EventArgs e)
		{
		
			if(pictureBox1.Image!=null){
			SaveFileDialog fs=new SaveFileDialog();
				fs.Filter="Image File(*.BMP)|*.BMP";
				fs.Title="Save Results";
				// The bitmap is written in BMP format whatever extension the user typed.
				if(fs.ShowDialog()==DialogResult.OK)
	
					pictureBox1.Image.Save(fs.FileName, ImageFormat.Bmp);

			}

		}

		private void about_Click(object sender, System.EventArgs e)
		{
			Form2 frm = new Form2();
			// TopMost is turned off while the modal About dialog is open and turned back on after
			// it closes.
			if(top!=null && top.Checked==true)
			{
				this.TopMost=false;
				frm.ShowDialog();
				this.TopMost=true;
			}
			else
			{
				frm.ShowDialog();
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		

		}

		private void top_CheckedChanged(object sender, System.EventArgs e)
		{
			if(top!=null && top.Checked==true)
			{
				this.TopMost=true;
			}
			else
			{
				this.TopMost=false;
			}
		
		}

		private void auto_CheckedChanged(object sender, EventArgs e)
		{
		
		}

		private void sxb_TextChanged(object sender, EventArgs e)
		{
		
		}

		private void syb_TextChanged(object sender, EventArgs e)
		{
		
		}

		private void sxyb_TextChanged(object sender, EventArgs e)
		{
		
		}

		private void sx2b_TextChanged(object sender, EventArgs e)
		{
		
		}

		private void nb_TextChanged(object sender, EventArgs e)
		{
		
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
		// Redraws whenever a display option changes; this has no effect until a calculation has
		// filled aCo and bCo.
		this.InvokeOnClick(button1, EventArgs.Empty);
		
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		this.InvokeOnClick(button1, EventArgs.Empty);
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			// The marker-type list is usable only while points are shown.
			if(checkBox2!=null && checkBox2.Checked==true)
			{
				comboBox1.Enabled=true;
			}
			else{
				comboBox1.Enabled=false;
				}

			this.InvokeOnClick(button1, EventArgs.Empty);
		}

		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
		this.InvokeOnClick(button1, EventArgs.Empty);
		}

		private void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
		this.InvokeOnClick(button1, EventArgs.Empty);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.auto = new System.Windows.Forms.CheckBox();
			this.maxxx = new System.Windows.Forms.TextBox();
			this.minxx = new System.Windows.Forms.TextBox();
			this.top = new System.Windows.Forms.CheckBox();
			this.about = new System.Windows.Forms.Button();
			this.savePlot = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.save = new System.Windows.Forms.Button();
			this.exit = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.nb = new System.Windows.Forms.TextBox();
			this.sx2b = new System.Windows.Forms.TextBox();
			this.sxyb = new System.Windows.Forms.TextBox();
			this.syb = new System.Windows.Forms.TextBox();
			this.sxb = new System.Windows.Forms.TextBox();
			this.reset = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.bCo = new System.Windows.Forms.TextBox();
			this.aCo = new System.Windows.Forms.TextBox();
			this.inY = new System.Windows.Forms.TextBox();
			this.inX = new System.Windows.Forms.TextBox();
			this.calculate = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// auto
			// 
			this.auto.AutoSize = true;
			this.auto.Checked = true;
			this.auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.auto.Location = new System.Drawing.Point(284, 166);
			this.auto.Name = "auto";
			this.auto.Size = new System.Drawing.Size(97, 17);
			this.auto.TabIndex = 65;
			this.auto.Text = "Auto-Draw Plot";
			this.auto.UseVisualStyleBackColor = true;
			this.auto.CheckedChanged += new System.EventHandler(this.auto_CheckedChanged);
			// 
			// maxxx
			// 
			this.maxxx.Location = new System.Drawing.Point(719, 218);
			this.maxxx.Multiline = true;
			this.maxxx.Name = "maxxx";
			this.maxxx.Size = new System.Drawing.Size(100, 94);
			this.maxxx.TabIndex = 64;
			// 
			// minxx
			// 
			this.minxx.Location = new System.Drawing.Point(719, 53);
			this.minxx.Multiline = true;
			this.minxx.Name = "minxx";
			this.minxx.Size = new System.Drawing.Size(100, 73);
			this.minxx.TabIndex = 63;
			this.minxx.Visible = false;
			this.minxx.WordWrap = false;
			// 
			// top
			// 
			this.top.AutoSize = true;
			this.top.Location = new System.Drawing.Point(495, 321);
			this.top.Name = "top";
			this.top.Size = new System.Drawing.Size(96, 17);
			this.top.TabIndex = 62;
			this.top.Text = "Always on Top";
			this.top.UseVisualStyleBackColor = true;
			this.top.CheckedChanged += new System.EventHandler(this.top_CheckedChanged);
			// 
			// about
			// 
			this.about.Location = new System.Drawing.Point(597, 315);
			this.about.Name = "about";
			this.about.Size = new System.Drawing.Size(111, 26);
			this.about.TabIndex = 61;
			this.about.Text = "About Regression";
			this.about.UseVisualStyleBackColor = true;
			this.about.Click += new System.EventHandler(this.about_Click);
			// 
			// savePlot
			// 
			this.savePlot.Location = new System.Drawing.Point(404, 315);
			this.savePlot.Name = "savePlot";
			this.savePlot.Size = new System.Drawing.Size(83, 26);
			this.savePlot.TabIndex = 60;
			this.savePlot.Text = "Save Plot";
			this.savePlot.UseVisualStyleBackColor = true;
			this.savePlot.Click += new System.EventHandler(this.savePlot_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(286, 139);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(83, 26);
			this.button1.TabIndex = 59;
			this.button1.Text = "Draw Plot";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.HighlightText;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(404, 9);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(304, 303);
			this.pictureBox1.TabIndex = 58;
			this.pictureBox1.TabStop = false;
			// 
			// save
			// 
			this.save.Location = new System.Drawing.Point(96, 255);
			this.save.Name = "save";
			this.save.Size = new System.Drawing.Size(75, 30);
			this.save.TabIndex = 57;
			this.save.Text = "Save Result";
			this.save.UseVisualStyleBackColor = true;
			this.save.Click += new System.EventHandler(this.save_Click);
			// 
			// exit
			// 
			this.exit.Location = new System.Drawing.Point(279, 315);
			this.exit.Name = "exit";
			this.exit.Size = new System.Drawing.Size(83, 26);
			this.exit.TabIndex = 56;
			this.exit.Text = "Exit";
			this.exit.UseVisualStyleBackColor = true;
			this.exit.Click += new System.EventHandler(this.exit_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(266, 116);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(24, 13);
			this.label11.TabIndex = 55;
			this.label11.Text = "N =";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.label10.Location = new System.Drawing.Point(281, 89);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(9, 9);
			this.label10.TabIndex = 54;
			this.label10.Text = "2";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(266, 92);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(31, 13);
			this.label9.TabIndex = 53;
			this.label9.Text = "Σx  =";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(265, 68);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(33, 13);
			this.label8.TabIndex = 52;
			this.label8.Text = "Σxy =";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(265, 44);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 13);
			this.label7.TabIndex = 51;
			this.label7.Text = "Σy =";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(264, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 13);
			this.label6.TabIndex = 50;
			this.label6.Text = "Σx =";
			// 
			// nb
			// 
			this.nb.Location = new System.Drawing.Point(300, 113);
			this.nb.Name = "nb";
			this.nb.ReadOnly = true;
			this.nb.Size = new System.Drawing.Size(100, 20);
			this.nb.TabIndex = 49;
			this.nb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nb.TextChanged += new System.EventHandler(this.nb_TextChanged);
			// 
			// sx2b
			// 
			this.sx2b.Location = new System.Drawing.Point(300, 89);
			this.sx2b.Name = "sx2b";
			this.sx2b.ReadOnly = true;
			this.sx2b.Size = new System.Drawing.Size(100, 20);
			this.sx2b.TabIndex = 48;
			this.sx2b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sx2b.TextChanged += new System.EventHandler(this.sx2b_TextChanged);
			// 
			// sxyb
			// 
			this.sxyb.Location = new System.Drawing.Point(300, 65);
			this.sxyb.Name = "sxyb";
			this.sxyb.ReadOnly = true;
			this.sxyb.Size = new System.Drawing.Size(100, 20);
			this.sxyb.TabIndex = 47;
			this.sxyb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sxyb.TextChanged += new System.EventHandler(this.sxyb_TextChanged);
			// 
			// syb
			// 
			this.syb.Location = new System.Drawing.Point(300, 41);
			this.syb.Name = "syb";
			this.syb.ReadOnly = true;
			this.syb.Size = new System.Drawing.Size(100, 20);
			this.syb.TabIndex = 46;
			this.syb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.syb.TextChanged += new System.EventHandler(this.syb_TextChanged);
			// 
			// sxb
			// 
			this.sxb.Location = new System.Drawing.Point(300, 17);
			this.sxb.Name = "sxb";
			this.sxb.ReadOnly = true;
			this.sxb.Size = new System.Drawing.Size(100, 20);
			this.sxb.TabIndex = 45;
			this.sxb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sxb.TextChanged += new System.EventHandler(this.sxb_TextChanged);
			// 
			// reset
			// 
			this.reset.Location = new System.Drawing.Point(188, 255);
			this.reset.Name = "reset";
			this.reset.Size = new System.Drawing.Size(70, 30);
			this.reset.TabIndex = 44;
			this.reset.Text = "Reset";
			this.reset.UseVisualStyleBackColor = true;
			this.reset.Click += new System.EventHandler(this.reset_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(144, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(99, 13);
			this.label5.TabIndex = 43;
			this.label5.Text = "Give Y values Here";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(99, 13);
			this.label4.TabIndex = 42;
			this.label4.Text = "Give X values Here";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(97, 322);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.TabIndex = 41;
			this.label3.Text = "(Y = aX + b)";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(118, 302);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 13);
			this.label2.TabIndex = 40;
			this.label2.Text = "X";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 302);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(23, 13);
			this.label1.TabIndex = 39;
			this.label1.Text = "Y =";
			// 
			// bCo
			// 
			this.bCo.Location = new System.Drawing.Point(136, 299);
			this.bCo.Name = "bCo";
			this.bCo.ReadOnly = true;
			this.bCo.Size = new System.Drawing.Size(84, 20);
			this.bCo.TabIndex = 38;
			this.bCo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.bCo.TextChanged += new System.EventHandler(this.bCo_TextChanged);
			// 
			// aCo
			// 
			this.aCo.Location = new System.Drawing.Point(30, 299);
			this.aCo.Name = "aCo";
			this.aCo.ReadOnly = true;
			this.aCo.Size = new System.Drawing.Size(84, 20);
			this.aCo.TabIndex = 37;
			this.aCo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.aCo.TextChanged += new System.EventHandler(this.aCo_TextChanged);
			// 
			// inY
			// 
			this.inY.Location = new System.Drawing.Point(136, 20);
			this.inY.Multiline = true;
			this.inY.Name = "inY";
			this.inY.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.inY.Size = new System.Drawing.Size(122, 229);
			this.inY.TabIndex = 36;
			this.inY.TextChanged += new System.EventHandler(this.inY_TextChanged);
			// 
			// inX
			// 
			this.inX.Location = new System.Drawing.Point(8, 20);
			this.inX.Multiline = true;
			this.inX.Name = "inX";
			this.inX.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.inX.Size = new System.Drawing.Size(122, 229);
			this.inX.TabIndex = 35;
			this.inX.TextChanged += new System.EventHandler(this.inX_TextChanged);
			// 
			// calculate
			// 
			this.calculate.Location = new System.Drawing.Point(8, 255);
			this.calculate.Name = "calculate";
			this.calculate.Size = new System.Drawing.Size(70, 30);
			this.calculate.TabIndex = 34;
			this.calculate.Text = "Calculate!";
			this.calculate.UseVisualStyleBackColor = true;
			this.calculate.Click += new System.EventHandler(this.calculate_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(284, 270);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(114, 17);
			this.checkBox1.TabIndex = 66;
			this.checkBox1.Text = "Show Point Labels";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
            "Dot",
            "Small Rectangle",
            "Rectangle",
            "Small Circle",
            "Circle"});
			this.comboBox1.Location = new System.Drawing.Point(278, 241);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(105, 21);
			this.comboBox1.TabIndex = 67;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(281, 227);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(99, 13);
			this.label12.TabIndex = 68;
			this.label12.Text = "Select Points Type:";
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Location = new System.Drawing.Point(284, 208);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(85, 17);
			this.checkBox2.TabIndex = 69;
			this.checkBox2.Text = "Show Points";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.Location = new System.Drawing.Point(284, 292);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(76, 17);
			this.checkBox3.TabIndex = 70;
			this.checkBox3.Text = "Show Line";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Checked = true;
			this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox4.Location = new System.Drawing.Point(284, 187);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(95, 17);
			this.checkBox4.TabIndex = 71;
			this.checkBox4.Text = "Show X-Y Axis";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(712, 347);
			this.Controls.Add(this.checkBox4);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.auto);
			this.Controls.Add(this.maxxx);
			this.Controls.Add(this.minxx);
			this.Controls.Add(this.top);
			this.Controls.Add(this.about);
			this.Controls.Add(this.savePlot);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.save);
			this.Controls.Add(this.exit);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.nb);
			this.Controls.Add(this.sx2b);
			this.Controls.Add(this.sxyb);
			this.Controls.Add(this.syb);
			this.Controls.Add(this.sxb);
			this.Controls.Add(this.reset);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bCo);
			this.Controls.Add(this.aCo);
			this.Controls.Add(this.inY);
			this.Controls.Add(this.inX);
			this.Controls.Add(this.calculate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Linear Regression Calculator by Jordan Example (Freeware)";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
