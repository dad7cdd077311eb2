/*
 * Each test gets a new Form1 on screen and an empty temporary folder. It reads the form's private
 * controls by field name through reflection, clicks buttons while a timer waits to answer any
 * window that opens, and checks the results through text boxes, pixels of the plot bitmap and
 * files saved to the folder.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LinReg;
using Xunit;

// Drives the real Form1 through its own controls and handlers, in a comma-decimal culture. Modal
// dialogs are answered as a person would, from a Windows Forms timer that runs in their loop.
public class Form1Tests : IDisposable
{
	/// <summary>
	/// xUnit creates a new instance for each test, so no form, culture setting or folder is shared
	/// between tests.
	/// </summary>
	readonly Form1 form = new Form1();
	/// <summary>
	/// The folder has a random name under the temp path, and Dispose deletes it together with any
	/// saved files.
	/// </summary>
	readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	public Form1Tests()
	{
		// Expected strings such as "1,5" and "+0,6666667" depend on this culture's comma decimal
		// separator.
		Thread.CurrentThread.CurrentCulture = new CultureInfo("el-GR");
		Directory.CreateDirectory(dir);
		// The form must be shown so that Visible is true and other open windows can be told apart
		// from it in Application.OpenForms.
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
		Directory.Delete(dir, true);
	}

	static object Field(object owner, string name)
	{
		// These flags find only instance fields declared on the runtime type; a wrong name makes
		// GetField return null, and the GetValue call then throws.
		return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
	}

	T Control<T>(string name) { return (T)Field(form, name); }

	string Text(string box) { return Control<TextBox>(box).Text; }

	/// <summary>
	/// This is null when the picture box holds no image, as after reset or rejected input.
	/// </summary>
	Bitmap Plot { get { return (Bitmap)Control<PictureBox>("pictureBox1").Image; } }

	// Clicks the button; the dialog it opens, if any, goes to answer. Returns whether one opened.
	bool Click(string button, Action<Form> answer = null)
	{
		bool opened = false;
		// A Windows Forms timer ticks from the message loop, which is the loop of the modal dialog
		// while PerformClick waits for it to close.
		var timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form open in Application.OpenForms)
				if (open != form && open.Visible)
				{
					// The timer stops before the answer runs, so a later tick cannot answer the
					// same dialog again while it is still open.
					timer.Stop();
					opened = true;
					(answer ?? (f => f.Close()))(open);
					return;
				}
		};
		timer.Start();
		Control<Button>(button).PerformClick();
		// When no dialog opens, PerformClick returns before any tick, so opened stays false; a
		// dialog that the answer never closes makes the test hang.
		timer.Dispose();
		return opened;
	}

	// Clicks the button and returns the text of the message box it shows, or null for none.
	string Message(string button)
	{
		string text = null;
		Click(button, box => { text = (string)Field(box, "msgbox_text"); box.Close(); });
		return text;
	}

	// Answers a save dialog with a file name in the test's folder.
	Action<Form> SaveAs(string name)
	{
		return dialog =>
		{
			// The full path goes into every control whose exact type is ComboBox with an editable
			// drop-down, and then every button captioned "Save" is clicked.
			foreach (Control c in dialog.Controls)
				if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
					c.Text = Path.Combine(dir, name);
			foreach (Control c in dialog.Controls)
				if (c is Button && c.Text == "Save")
					((Button)c).PerformClick();
		};
	}

	void Calculate(string x, string y)
	{
		Control<TextBox>("inX").Text = x;
		Control<TextBox>("inY").Text = y;
		// A null message means the input was accepted without any message box.
		Assert.Null(Message("calculate"));
	}

	/// <summary>
	/// Returns true only if every pixel in the rectangle is white; for example (150, 0, 1, 40)
	/// checks column 150, rows 0 to 39.
	/// </summary>
	static bool Blank(Bitmap image, int left, int top, int width, int height)
	{
		for (int i = left; i < left + width; i++)
			for (int j = top; j < top + height; j++)
				if (image.GetPixel(i, j).ToArgb() != Color.White.ToArgb())
					return false;
		return true;
	}

	[Fact]
	public void StartShowsTheIconFromTheResources()
	{
		Assert.True(form.Visible);
		Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
	}

	[Fact]
	public void CalculateFitsTheLineAndShowsTheSums()
	{
		// Sums for x 1,2,3 and y 2,4,5 give 6, 11, 25, 14 and N = 3, so a = (75 - 66) / (42 - 36)
		// = 1,5 and b = (11 - 9) / 3. The expected Σx of 6 means "1.0" is read as 1.
		Calculate("1.0\n2\n3", "2\n4\n5");
		Assert.Equal(new[] { "6", "11", "25", "14", "3", "1,5", "+0,6666667" },
			new[] { Text("sxb"), Text("syb"), Text("sxyb"), Text("sx2b"), Text("nb"), Text("aCo"), Text("bCo") });
	}

	[Theory]
	[InlineData("", "2\n4", null, false)]
	[InlineData("1", "2", "Data Not Complete! Enter two  points at least.", true)]
	[InlineData("1\n2\n3", "2\n4", "Data Not Complete!", true)]
	[InlineData("1\n\n3", "2\n4\n5", "Data Not Complete! Check for Empty Lines and Delete them.", true)]
	[InlineData("a\n2", "2\n4", "Invalid Data! Check X, Y values!", true)]
	public void CalculateRejectsBadInput(string x, string y, string message, bool clears)
	{
		Calculate("1\n2\n3", "2\n4\n5");
		Control<TextBox>("inX").Text = x;
		Control<TextBox>("inY").Text = y;
		// The comparison is exact, so the double space in the two-points message matters.
		Assert.Equal(message, Message("calculate"));
		// The first case shows no message and clears nothing, so the earlier results stay.
		Assert.Equal(clears, Text("aCo") == "" && Text("sxb") == "" && Text("nb") == "" && Plot == null);
		Assert.False(Click("button1"));
	}

	[Fact]
	public void DrawPlotDrawsAxesPointsLabelsAndLineAndEachOptionRedrawsIt()
	{
		Calculate("1\n2\n3", "2\n4\n5");
		Assert.Equal(new Size(305, 305), Plot.Size);
		Assert.Equal(Color.Blue.ToArgb(), Plot.GetPixel(150, 10).ToArgb());
		Control<PictureBox>("pictureBox1").Image = null;
		// Redrawing from an empty picture box opens no dialog and puts a bitmap back.
		Assert.False(Click("button1"));
		Assert.NotNull(Plot);

		// Axis at column 150; point (1,2) at pixel (196,94); its label below and left of it; the
		// line through (1.5, 2.917) at pixel (220,68).
		var parts = new[] {
			new { Box = "checkBox4", Left = 150, Top = 0, Width = 1, Height = 40 },
			new { Box = "checkBox2", Left = 193, Top = 91, Width = 6, Height = 6 },
			new { Box = "checkBox1", Left = 177, Top = 98, Width = 14, Height = 9 },
			new { Box = "checkBox3", Left = 218, Top = 66, Width = 5, Height = 5 } };
		foreach (var part in parts)
		{
			// Unchecking each box must blank its part of the plot, and checking it again must
			// redraw it before the next part is tested.
			Assert.False(Blank(Plot, part.Left, part.Top, part.Width, part.Height), part.Box);
			Control<CheckBox>(part.Box).Checked = false;
			Assert.True(Blank(Plot, part.Left, part.Top, part.Width, part.Height), part.Box);
			Control<CheckBox>(part.Box).Checked = true;
		}

		var markers = new System.Collections.Generic.HashSet<string>();
		var type = Control<ComboBox>("comboBox1");
		for (int i = 0; i < type.Items.Count; i++)
		{
			type.SelectedIndex = i;
			string marker = "";
			// A 7 by 7 pixel pattern around the point at (196,94) is recorded for each marker
			// type, and five distinct patterns are expected.
			for (int j = 193; j < 200; j++)
				for (int k = 91; k < 98; k++)
					marker += Plot.GetPixel(j, k).ToArgb() == Color.White.ToArgb() ? "." : "#";
			markers.Add(marker);
		}
		Assert.Equal(5, markers.Count);

		Control<CheckBox>("checkBox2").Checked = false;
		Assert.False(type.Enabled);
	}

	[Fact]
	public void SaveResultAppendsOneRecordEachTime()
	{
		Assert.Equal("Nothing to Save!", Message("save"));
		Calculate("1\n2\n3", "2\n4\n5");
		Assert.True(Click("save", SaveAs("result.TXT")));
		Assert.True(Click("save", SaveAs("result.TXT")));
		// Each save appends this record with a blank line after it, so two saves give the record
		// twice.
		string record = "Y= 1,5 X +0,6666667 , Σx= 6 , Σy= 11 , Σxy= 25 , Σx2= 14 , N= 3" + Environment.NewLine + Environment.NewLine;
		Assert.Equal(record + record, File.ReadAllText(Path.Combine(dir, "result.TXT")));
	}

	[Fact]
	public void SavePlotWritesTheBitmap()
	{
		Assert.False(Click("savePlot"));
		Calculate("1\n2\n3", "2\n4\n5");
		Assert.True(Click("savePlot", SaveAs("plot.BMP")));
		string file = Path.Combine(dir, "plot.BMP");
		// A bitmap file starts with the two bytes "BM".
		Assert.Equal("BM", File.ReadAllText(file).Substring(0, 2));
		using (var saved = new Bitmap(file))
			Assert.Equal(Plot.GetPixel(150, 10).ToArgb(), saved.GetPixel(150, 10).ToArgb());
	}

	[Fact]
	public void ResetClearsEverythingAndStopsLaterDraws()
	{
		Calculate("1\n2\n3", "2\n4\n5");
		Click("reset");
		foreach (string box in new[] { "inX", "inY", "aCo", "bCo", "sxb", "syb", "sxyb", "sx2b", "nb" })
			Assert.Equal("", Text(box));
		Assert.Null(Plot);
		// After reset the redraw button still leaves the picture box empty.
		Click("button1");
		Assert.Null(Plot);
	}

	[Fact]
	public void AlwaysOnTopTurnsTopMostOnAndOff()
	{
		Control<CheckBox>("top").Checked = true;
		Assert.True(form.TopMost);
		Control<CheckBox>("top").Checked = false;
		Assert.False(form.TopMost);
	}

	[Fact]
	public void AboutOpensForm2ModallyAndKeepsAlwaysOnTop()
	{
		Control<CheckBox>("top").Checked = true;
		Form about = null;
		Assert.True(Click("about", dialog =>
		{
			about = dialog;
			Assert.True(dialog.Modal);
			((Button)Field(dialog, "ok")).PerformClick();
		}));
		Assert.IsType<Form2>(about);
		// The OK button's DialogResult closed the dialog.
		Assert.False(about.Visible);
		Assert.True(form.TopMost);
	}

	[Fact]
	public void ExitClosesTheWindow()
	{
		Click("exit");
		// Exit only has to make the window no longer visible.
		Assert.False(form.Visible);
	}
}
