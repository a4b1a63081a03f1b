/*
 * Checks each job of the board editor the way a user runs it: a real Form1 is opened through Ui,
 * its private menu and button handlers are invoked by name, and the modal dialogs they open are
 * answered in turn. Board state is read back from the form's dataFrameN square fields and other
 * private fields, so the tests are tied to those field names. Several tests write .sgr or PNG
 * files in the temp folder and read them back. The print tests watch a PDF folder for new output,
 * so they depend on the machine's printer setup.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using sugoroku;
using Xunit;

/// <summary>One test for each job of the program, run the way a user runs it.</summary>
public class JobTests
{
	/// <summary>
	/// A fresh form selects square 0 and draws both picture layers. It also holds the default
	/// board: the start at 29, the goal at 14, a rest command on 4, and six arrow images.
	/// </summary>
	[Fact]
	public void StartDrawsTheDefaultBoard()
	{
		using (var f = Ui.Open())
		{
			Assert.Equal(0, Ui.Get<int>(f, "areaNo"));
			Assert.Equal("0", Ui.Get<Label>(f, "selectNoLabel").Text);
			Assert.NotNull(Ui.Get<PictureBox>(f, "drawShowBox").Image);
			Assert.NotNull(Ui.Get<PictureBox>(f, "drawShowBox").BackgroundImage);
			Assert.Equal("ふりだし", Ui.Square(f, 29).Text);
			Assert.Equal("あがり", Ui.Square(f, 14).Text);
			Assert.Equal("1かいやすみ", Ui.Square(f, 4).Command);
			// mapData is indexed [row, column]; on the 30-square board, row 4, column 5 holds 4 *
			// 6 + 5 = 29, the last square.
			Assert.Equal(29, Ui.Get<int[,]>(f, "mapData")[4, 5]);
			Assert.Equal(6, Ui.Get<ImageList>(f, "arrowImageList").Images.Count);
		}
	}

	[Fact]
	public void NewBoardAsksThenResetsTheBoardAndTheSelection()
	{
		using (var f = Ui.Open())
		{
			// Two moves right select square 2, so typing in textBox writes that square's Text and
			// marks the board as changed.
			Ui.Click(f, "RightButton_Click");
			Ui.Click(f, "RightButton_Click");
			Ui.Get<TextBox>(f, "textBox").Text = "X";
			Assert.Equal("X", Ui.Square(f, 2).Text);

			// Because of that change, the new-board command asks about saving first; answering No
			// discards the change.
			var seen = Ui.Answering(() => Ui.Click(f, "新規ToolStripMenuItem_Click"), Ui.Answer(DialogResult.No));

			Assert.Equal(new[] { "保存確認" }, seen);
			Assert.Equal("", Ui.Square(f, 2).Text);
			Assert.False(Ui.Get<bool>(f, "dataNoSaved"));
			Assert.Equal(0, Ui.Get<int>(f, "areaNo"));
			Assert.Equal("0", Ui.Get<Label>(f, "selectNoLabel").Text);
			// After the reset, textBox writes into square 0, which shows the selection really
			// moved back.
			Ui.Get<TextBox>(f, "textBox").Text = "Y";
			Assert.Equal("Y", Ui.Square(f, 0).Text);
			Assert.Equal("", Ui.Square(f, 2).Text);
		}
	}

	[Fact]
	public void OldDataOpenKeepsEverySquareAsStored()
	{
		string path = Ui.TempFile("old.sgr");
		using (var f = Ui.Open())
		{
			// The squares are copied out of the form and edited, then written in the old layout,
			// which stores no shape fields.
			var squares = Ui.Squares(f, 30);
			squares[29].Text = "START";
			squares[14].Text = "GOAL";
			squares[7].Text = "SEVEN";
			squares[7].NotData = false;
			squares[7].textFont = new Font(squares[7].textFont, FontStyle.Bold);
			Ui.WriteSgr(path, squares, false);
			// A star shape is applied first, so the open can be seen to put shapeType 0 back on
			// every square.
			Ui.Click(f, "starButton_Click");
			Assert.Equal(2, Ui.Square(f, 5).shapeType);

			// The star change makes the open ask about saving; No skips the save, and the file
			// dialog then gets the old file.
			var seen = Ui.Answering(() => Ui.Click(f, "旧データー開くToolStripMenuItem_Click"), Ui.Answer(DialogResult.No), Ui.File(path));

			Assert.Equal("保存確認", seen[0]);

			for (int i = 0; i < 30; i++)
			{
				// The old layout has no shape, so the expected copy gets shapeType 0 before every
				// field is compared.
				squares[i].shapeType = 0;
				Ui.SameSquare(squares[i], Ui.Square(f, i));
			}
			Assert.True(Ui.Square(f, 7).textFont.Bold);
			// Arrow colour 10 and corner radius 2 come from the header that WriteSgr writes before
			// the squares.
			Assert.Equal(10, Ui.Get<byte>(f, "arrowColor_R"));
			Assert.Equal(2, Ui.Get<int>(f, "cornerR"));
			Assert.Equal("", Ui.Get<TextBox>(f, "textBox").Text);
			Assert.False(Ui.Get<bool>(f, "dataNoSaved"));
		}
	}

	[Fact]
	public void SaveWritesTheBoardAndClearsTheUnsavedMark()
	{
		string path = Ui.TempFile("save.sgr");
		using (var f = Ui.Open())
		{
			// Typing sets dataNoSaved, so the save can be seen to clear it.
			Ui.Get<TextBox>(f, "textBox").Text = "Z";
			Assert.True(Ui.Get<bool>(f, "dataNoSaved"));

			Ui.Answering(() => Ui.Click(f, "データー保存ToolStripMenuItem_Click"), Ui.File(path));

			Assert.False(Ui.Get<bool>(f, "dataNoSaved"));
			using (var r = new BinaryReader(File.OpenRead(path)))
			{
				// Skips the header: three arrow colour bytes and the four-byte corner radius.
				// Square 0 follows with InArrow 2, OutArrow 4, NotData false, six colour bytes and
				// then the length-prefixed Text.
				r.ReadBytes(3 + 4);
				Assert.Equal(2, r.ReadInt32());
				Assert.Equal(4, r.ReadInt32());
				Assert.False(r.ReadBoolean());
				r.ReadBytes(6);
				Assert.Equal("Z", r.ReadString());
			}
		}
	}

	[Fact]
	public void DataOpenBringsBackEverythingSavedWithShapes()
	{
		string path = Ui.TempFile("current.sgr");
		FrameData[] saved;
		using (var f = Ui.Open())
		{
			// Polygon, size 14 and 6 corners give the shape fields, which only the current layout
			// stores, non-default values to carry through the round trip.
			Ui.Click(f, "polygonButton_Click");
			Ui.Get<NumericUpDown>(f, "shapeSizeNumeric").Value = 14;
			Ui.Get<NumericUpDown>(f, "cornerNumericUpDown").Value = 6;
			Ui.Get<TextBox>(f, "textBox").Text = "ZERO";
			// Every byte and flag of every square differs from its neighbours' and fields'.
			for (int i = 1; i < 30; i++)
			{
				// FrameData is a struct, so the square is boxed once. Each SetValue then edits
				// that boxed copy, and Ui.Set writes the whole copy back into the form.
				object square = Ui.Square(f, i);
				int n = 0;
				foreach (var field in typeof(FrameData).GetFields())
				{
					n++;
					if (field.FieldType == typeof(byte))
					{
						// The cast wraps, so each value is (i * 31 + n) modulo 256; for i = 9 and
						// n = 8 that is 287, stored as 31.
						field.SetValue(square, (byte)(i * 31 + n));
					}
					else if (field.FieldType == typeof(bool))
					{
						// Flags alternate with field position and with square number, so
						// neighbouring squares hold opposite flags.
						field.SetValue(square, (i + n) % 2 == 0);
					}
				}
				Ui.Set(f, "dataFrame" + i, square);
			}
			// The expected squares are read from the form just before saving, so whatever the form
			// itself changed is included.
			saved = Ui.Squares(f, 30);
			Ui.Answering(() => Ui.Click(f, "データー保存ToolStripMenuItem_Click"), Ui.File(path));
		}
		Assert.Equal(1, saved[5].shapeType);
		Assert.Equal(14, saved[5].shapeSize);
		// A second, fresh form opens the file, so nothing can come from the first form's memory.
		using (var f = Ui.Open())
		{
			Ui.Answering(() => Ui.Click(f, "データー開くToolStripMenuItem_Click"), Ui.File(path));

			for (int i = 0; i < 30; i++)
			{
				Ui.SameSquare(saved[i], Ui.Square(f, i));
			}
			// textBox shows square 0's text "ZERO" again, and the corner count control is restored
			// as well.
			Assert.Equal("ZERO", Ui.Get<TextBox>(f, "textBox").Text);
			Assert.Equal(6, Ui.Get<NumericUpDown>(f, "cornerNumericUpDown").Value);
		}
	}

	[Fact]
	public void PictureSaveWritesTheBoardAsPng()
	{
		string path = Ui.TempFile("board.png");
		using (var f = Ui.Open())
		{
			// The picture save must write a PNG with the same pixel size as the board image in
			// drawShowBox.
			Ui.Answering(() => Ui.Click(f, "画像保存ToolStripMenuItem_Click"), Ui.File(path));

			using (var png = Image.FromFile(path))
			{
				Assert.Equal(ImageFormat.Png, png.RawFormat);
				Assert.Equal(Ui.Get<PictureBox>(f, "drawShowBox").Image.Size, png.Size);
			}
		}
	}

	[Fact]
	public void PrintPreviewShowsTheBoardPageAndPaperSource()
	{
		using (var f = Ui.Open())
		{
			var document = Ui.Get<PrintDocument>(f, "printDocument");
			int pages = 0;
			// Counting PrintPage calls shows whether the preview really rendered a page.
			document.PrintPage += (s, e) => pages++;
			var preview = Ui.Get<printForm>(f, "printForm");

			// The preview window is the dialog answered here. Events are pumped for up to 20 × 50
			// ms = 1 s until a page is drawn, and then the window is closed.
			var seen = Ui.Answering(() => Ui.Click(f, "印刷プレビューToolStripMenuItem_Click"), dialog =>
			{
				for (int i = 0; i < 20 && pages == 0; i++)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
				dialog.Close();
			});

			Assert.Equal(new[] { "印刷プレビュー" }, seen);
			Assert.Same(document, preview.printPreviewControl.Document);
			Assert.True(pages > 0);
			// The label above the preview must show the paper source name of the print dialog's
			// default page settings.
			var source = Ui.Get<PrintDialog>(f, "printDialog").PrinterSettings.DefaultPageSettings.PaperSource;
			Assert.Equal(source.SourceName, preview.casseteLabel.Text);
		}
	}

	[Fact]
	public void PrintWritesTheBoardToThePrinter()
	{
		PrintsTheBoard(f => { });
	}

	[Fact]
	public void PrintAfterAPreviewStillReachesThePrinter()
	{
		// A preview that is cancelled first must not stop the later print from reaching the
		// printer.
		PrintsTheBoard(f => Ui.Answering(() => Ui.Click(f, "印刷プレビューToolStripMenuItem_Click"), Ui.Answer(DialogResult.Cancel)));
	}

	static void PrintsTheBoard(Action<Form1> before)
	{
		// New PDFs are expected in HOME/PDF; the files already there are noted, so only new ones
		// count.
		string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
		Directory.CreateDirectory(folder);
		var old = Directory.GetFiles(folder);
		using (var f = Ui.Open())
		{
			before(f);
			var seen = Ui.Answering(() => Ui.Click(f, "印刷ToolStripMenuItem_Click"), Ui.Answer(DialogResult.OK));
			Assert.Single(seen);
		}
		// A blank page makes a PDF of about 1 KB; the board's picture, some 60 KB.
		Func<bool> printed = () => Directory.GetFiles(folder).Except(old).Any(pdf => new FileInfo(pdf).Length > 10000);
		// Printing finishes outside the form, so the folder is polled for up to 60 × 500 ms = 30
		// s.
		for (int i = 0; i < 60 && !printed(); i++)
		{
			Thread.Sleep(500);
		}
		Assert.True(printed());
	}

	[Fact]
	public void ExitAsksAboutUnsavedWorkAndSavesOnYes()
	{
		string path = Ui.TempFile("exit.sgr");
		// The form is not disposed with using, because the exit closes it.
		var f = Ui.Open();
		Ui.Get<TextBox>(f, "textBox").Text = "BYE";

		// Yes to the save question opens the save file dialog, which gets path; after the save the
		// form closes.
		var seen = Ui.Answering(() => Ui.Click(f, "終了ToolStripMenuItem_Click"), Ui.Answer(DialogResult.Yes), Ui.File(path));

		Assert.Equal("保存確認", seen[0]);
		Assert.True(File.Exists(path));
		Assert.False(f.Visible);
	}

	[Fact]
	public void BoardSizeSwitchesBetween30And54Squares()
	{
		using (var f = Ui.Open())
		{
			var item30 = Ui.Get<ToolStripMenuItem>(f, "枠ToolStripMenuItem");
			var item54 = Ui.Get<ToolStripMenuItem>(f, "枠ToolStripMenuItem1");

			// The 54-square board is 6 rows of 9 with 30 × 30 squares, so map[5, 8] = 5 * 9 + 8 =
			// 53; only one of the two size items is checked.
			item54.PerformClick();

			Assert.Equal(54, Ui.Get<int>(f, "frameQty"));
			Assert.False(item30.Checked);
			Assert.True(item54.Checked);
			var map = Ui.Get<int[,]>(f, "mapData");
			Assert.Equal(new[] { 6, 9 }, new[] { map.GetLength(0), map.GetLength(1) });
			Assert.Equal(53, map[5, 8]);
			Assert.Equal(new Size(30, 30), Ui.Get<Size>(f, "areaSize"));

			item30.PerformClick();

			Assert.Equal(30, Ui.Get<int>(f, "frameQty"));
			Assert.True(item30.Checked);
			Assert.False(item54.Checked);
			Assert.Equal(29, Ui.Get<int[,]>(f, "mapData")[4, 5]);
		}
	}

	[Fact]
	public void GridOffDrawsOnlyTheSquaresOfThe54Board()
	{
		using (var f = Ui.Open())
		{
			Ui.Get<ToolStripMenuItem>(f, "枠ToolStripMenuItem1").PerformClick();
			var item = Ui.Get<ToolStripMenuItem>(f, "グリッド表示ToolStripMenuItem");

			// Turning the grid off leaves only the square outlines on the background image.
			item.PerformClick();

			Assert.False(item.Checked);
			var grid = (Bitmap)Ui.Get<PictureBox>(f, "drawShowBox").BackgroundImage;
			// Square 53's left edge, 250 mm from the sheet's corner, in the middle of row 5.
			int y = (int)((10 + 5 * 30 + 15) / 0.254);
			// 250 / 0.254 = 984.25, so the green edge should fall somewhere in pixels 980 to 989.
			Assert.Contains(Enumerable.Range(980, 10), x => grid.GetPixel(x, y).ToArgb() == Color.Green.ToArgb());
			// Inside square 45, no millimetre lines.
			Func<int> lines = () => Enumerable.Range(45, 30).Count(x => grid.GetPixel(x, y).ToArgb() != Color.White.ToArgb());
			Assert.Equal(0, lines());

			item.PerformClick();

			Assert.True(item.Checked);
			// The background image is replaced on each toggle, so it is read again before the
			// lines are counted.
			grid = (Bitmap)Ui.Get<PictureBox>(f, "drawShowBox").BackgroundImage;
			Assert.NotEqual(0, lines());
		}
	}

	[Fact]
	public void ToolPanelHidesAndShows()
	{
		using (var f = Ui.Open())
		{
			var panel = Ui.Get<Panel>(f, "toolPanel");
			var item = Ui.Get<ToolStripMenuItem>(f, "設定ツール表示ToolStripMenuItem");

			// The menu item and the panel's own exit button both hide the panel, and the item's
			// check mark follows the panel's visibility.
			item.PerformClick();
			Assert.False(panel.Visible);
			Assert.False(item.Checked);

			item.PerformClick();
			Assert.True(panel.Visible);
			Assert.True(item.Checked);

			Ui.Get<Button>(f, "toolExitButton").PerformClick();
			Assert.False(panel.Visible);
			Assert.False(item.Checked);
		}
	}

	[Fact]
	public void ManualShowsTheShippedText()
	{
		using (var f = Ui.Open())
		{
			var (title, text) = Ui.Message(f, "説明書ToolStripMenuItem_Click");

			Assert.Equal("取扱説明書", title);
			// The manual must match, word for word, the manual.txt copied beside the test
			// binaries.
			Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "manual.txt")), text);
			Assert.Contains("設定ツール", text);
		}
	}

	[Fact]
	public void VersionShowsTitleAndVersion()
	{
		using (var f = Ui.Open())
		{
			var (title, text) = Ui.Message(f, "バージョン情報ToolStripMenuItem_Click");

			Assert.Equal("バージョン情報", title);
			Assert.Contains("すごろく盤作成", text);
			Assert.Contains(Application.ProductVersion, text);
		}
	}

	[Fact]
	public void ButtonsAndABoardClickSelectASquare()
	{
		using (var f = Ui.Open())
		{
			var label = Ui.Get<Label>(f, "selectNoLabel");
			// The 30-square board has 6 columns, so Down from square 0 reaches 6 and Right reaches
			// 7; Up then Left goes back to 0.
			Ui.Click(f, "DownButton_Click");
			Assert.Equal("6", label.Text);
			Ui.Click(f, "RightButton_Click");
			Assert.Equal("7", label.Text);
			Ui.Click(f, "UpButton_Click");
			Ui.Click(f, "LeftButton_Click");
			Assert.Equal("0", label.Text);

			// The middle of square 14: column 2, row 2, 40 mm squares from 10 mm.
			Ui.Call(f, "drawShowBox_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, (int)(110 / 0.254), (int)(110 / 0.254), 0));

			// 110 / 0.254 gives 433 pixels, which is 110 mm. (110 - 10) / 40 = 2.5 puts the click
			// in column 2 and row 2, square 2 * 6 + 2 = 14, whose corner 10 + 2 * 40 = 90 becomes
			// cursorPoint.
			Assert.Equal("14", label.Text);
			Assert.Equal(14, Ui.Get<int>(f, "areaNo"));
			Assert.Equal("あがり", Ui.Get<TextBox>(f, "textBox").Text);
			Assert.Equal(new Point(90, 90), Ui.Get<Point>(f, "cursorPoint"));
		}
	}

	[Fact]
	public void SquareTextFontColourAndCentring()
	{
		using (var f = Ui.Open())
		{
			Ui.Get<TextBox>(f, "textBox").Text = "ABC";
			Assert.Equal("ABC", Ui.Square(f, 0).Text);
			Assert.False(Ui.Square(f, 0).NotData);

			var font = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Italic);
			// The font answer sets the font on the form's textFontDialog, and the square must end
			// up with exactly that font.
			Ui.Answering(() => Ui.Click(f, "textFontButton_Click"), Ui.Font(f, "textFontDialog", font));
			Assert.Equal(font, Ui.Square(f, 0).textFont);

			// Colour dialogs are answered through the shared colorDialog component; the square
			// stores only R, G and B.
			Ui.Answering(() => Ui.Click(f, "textColorButton_Click"), Ui.Color(f, Color.FromArgb(1, 2, 3)));
			Assert.Equal(new byte[] { 1, 2, 3 }, new[] { Ui.Square(f, 0).textColor_R, Ui.Square(f, 0).textColor_G, Ui.Square(f, 0).textColor_B });

			Ui.Get<CheckBox>(f, "centerCheckBox").Checked = false;
			Ui.Click(f, "centerCheckBox_Click");
			Assert.False(Ui.Square(f, 0).strCenter);
		}
	}

	[Fact]
	public void SquareCommandWithCountFontAndColour()
	{
		using (var f = Ui.Open())
		{
			// Command index 1 with count 3 gives "3つすすむ", and having a command clears NotData.
			Ui.Get<ListBox>(f, "commandListBox").SelectedIndex = 1;
			Ui.Click(f, "commandListBox_Click");
			Ui.Get<NumericUpDown>(f, "numericUpDown").Value = 3;
			Ui.Click(f, "numericUpDown_Click");
			Assert.Equal("3つすすむ", Ui.Square(f, 0).Command);
			Assert.False(Ui.Square(f, 0).NotData);

			var font = new Font(FontFamily.GenericSerif, 9, FontStyle.Bold);
			// The command font and colour have their own dialog and fields, apart from the text's.
			Ui.Answering(() => Ui.Click(f, "comandFontButton_Click"), Ui.Font(f, "comandFontDialog", font));
			Assert.Equal(font, Ui.Square(f, 0).commandFont);

			Ui.Answering(() => Ui.Click(f, "comandColorButton_Click"), Ui.Color(f, Color.FromArgb(4, 5, 6)));
			Assert.Equal(new byte[] { 4, 5, 6 }, new[] { Ui.Square(f, 0).commandColor_R, Ui.Square(f, 0).commandColor_G, Ui.Square(f, 0).commandColor_B });
		}
	}

	[Fact]
	public void ArrowsOfASquareAndTheArrowColour()
	{
		using (var f = Ui.Open())
		{
			// List positions differ from stored arrow numbers: in-list position 1 stores 3, and
			// out-list position 4 stores 2.
			Ui.Get<ListBox>(f, "inArrowList").SelectedIndex = 1;
			Ui.Click(f, "inArrowList_Click");
			Ui.Get<ListBox>(f, "outArrowList").SelectedIndex = 4;
			Ui.Click(f, "outArrowList_Click");
			Assert.Equal(3, Ui.Square(f, 0).InArrow);
			Assert.Equal(2, Ui.Square(f, 0).OutArrow);

			Ui.Answering(() => Ui.Click(f, "arrowColorButton_Click"), Ui.Color(f, Color.Red));

			// Choosing the arrow colour also repaints the arrow images, so pixel (10, 20) of image
			// 0 turns red.
			Assert.Equal(255, Ui.Get<byte>(f, "arrowColor_R"));
			var bar = (Bitmap)Ui.Get<ImageList>(f, "arrowImageList").Images[0];
			Assert.Equal(Color.Red.ToArgb(), bar.GetPixel(10, 20).ToArgb());
		}
	}

	[Fact]
	public void SquareColoursAndCornerRadius()
	{
		using (var f = Ui.Open())
		{
			Ui.Answering(() => Ui.Click(f, "backColorButton_Click"), Ui.Color(f, Color.FromArgb(7, 8, 9)));
			Ui.Answering(() => Ui.Click(f, "lineColorButton_Click"), Ui.Color(f, Color.FromArgb(10, 11, 12)));
			Ui.Get<NumericUpDown>(f, "RNumericUpDown").Value = 5;
			Ui.Click(f, "RNumericUpDown_Click");

			var square = Ui.Square(f, 0);
			Assert.Equal(new byte[] { 7, 8, 9 }, new[] { square.backColor_R, square.backColor_G, square.backColor_B });
			Assert.Equal(new byte[] { 10, 11, 12 }, new[] { square.lineColor_R, square.lineColor_G, square.lineColor_B });
			// The back colour also shows on backPanel; the corner radius is one board-wide value,
			// cornerR.
			Assert.Equal(Color.FromArgb(7, 8, 9).ToArgb(), Ui.Get<Panel>(f, "backPanel").BackColor.ToArgb());
			Assert.Equal(5, Ui.Get<int>(f, "cornerR"));
		}
	}

	[Fact]
	public void PictureGoesIntoASquareStretchedAndOut()
	{
		string path = Ui.TempFile("picture.png");
		using (var bmp = new Bitmap(20, 10))
		{
			bmp.Save(path, ImageFormat.Png);
		}
		using (var f = Ui.Open())
		{
			Ui.Get<CheckBox>(f, "picCheckBox").Checked = true;
			Ui.Click(f, "picCheckBox_Click");
			// Ticking picCheckBox enables the load button.
			Assert.True(Ui.Get<Button>(f, "pictureLoadButton").Enabled);

			Ui.Answering(() => Ui.Click(f, "pictureLoadButton_Click"), Ui.File(path));
			Assert.Equal(path, Ui.Square(f, 0).ImgFileName);
			Assert.True(Ui.Square(f, 0).imgCheck);

			// A cancelled load on the next square puts no picture there.
			Ui.Click(f, "RightButton_Click");
			Ui.Answering(() => Ui.Click(f, "pictureLoadButton_Click"), Ui.Answer(DialogResult.Cancel));
			Assert.Equal("", Ui.Square(f, 1).ImgFileName);
			Ui.Click(f, "LeftButton_Click");

			// The two ratio buttons turn stretch on and off.
			Ui.Get<RadioButton>(f, "ratioCheckBox2").Checked = true;
			Ui.Click(f, "ratioCheckBox2_Click");
			Assert.True(Ui.Square(f, 0).stretch);
			Ui.Get<RadioButton>(f, "ratioCheckBox1").Checked = true;
			Ui.Click(f, "ratioCheckBox1_Click");
			Assert.False(Ui.Square(f, 0).stretch);

			// Unticking drops the picture; square 0 then holds nothing, so NotData is set again.
			Ui.Get<CheckBox>(f, "picCheckBox").Checked = false;
			Ui.Click(f, "picCheckBox_Click");
			Assert.Equal("", Ui.Square(f, 0).ImgFileName);
			Assert.False(Ui.Square(f, 0).imgCheck);
			Assert.True(Ui.Square(f, 0).NotData);
		}
	}

	[Fact]
	public void ShapesGoToAllSquaresWhenLinkedAndToOneWhenNot()
	{
		using (var f = Ui.Open())
		{
			Ui.Click(f, "starButton_Click");
			Ui.Get<NumericUpDown>(f, "shapeSizeNumeric").Value = 12;
			Ui.Get<NumericUpDown>(f, "cornerNumericUpDown").Value = 5;
			Ui.Get<TrackBar>(f, "inRDentTrackBar").Value = 7;
			Ui.Click(f, "inRDentTrackBar_Scroll");

			// With linking on, the star, size 12, 5 corners and dent 7 reach an ordinary square
			// such as 20. Goal square 14 keeps size 20, and the star button shows image 8.
			var ordinary = Ui.Square(f, 20);
			Assert.Equal((2, 12, 5, 7), (ordinary.shapeType, ordinary.shapeSize, ordinary.edgeCount, ordinary.starInR));
			Assert.Equal(20, Ui.Square(f, 14).shapeSize);
			Assert.Equal(8, Ui.Get<Button>(f, "starButton").ImageIndex);

			// Unlinked, a shape goes only to the selected square 0.
			Ui.Get<CheckBox>(f, "linkedCheckBox").Checked = false;
			Ui.Click(f, "linkedCheckBox_Click");
			Ui.Click(f, "hertButton_Click");
			Assert.Equal(3, Ui.Square(f, 0).shapeType);
			Assert.Equal(2, Ui.Square(f, 20).shapeType);

			// The last shape button pressed sets the shape, and that button turns red.
			Ui.Click(f, "elipseButton_Click");
			Ui.Click(f, "polygonButton_Click");
			Assert.Equal(1, Ui.Square(f, 0).shapeType);
			Assert.Equal(Color.Red, Ui.Get<Button>(f, "polygonButton").BackColor);
		}
	}

	[Fact]
	public void WriteRedrawsTheBoard()
	{
		using (var f = Ui.Open())
		{
			var box = Ui.Get<PictureBox>(f, "drawShowBox");
			var before = box.Image;

			Ui.Get<Button>(f, "writeButton").PerformClick();

			// Write must replace the board image and give the new image to viewPictureBox as its
			// background.
			Assert.NotSame(before, box.Image);
			Assert.Same(box.Image, Ui.Get<PictureBox>(f, "viewPictureBox").BackgroundImage);
		}
	}

	[Fact]
	public void DraggingTheToolPanelRunsThroughTheStandIn()
	{
		using (var f = Ui.Open())
		{
			// A mouse down on moveLabel starts the tool panel drag; it must not fail and must
			// leave the panel shown.
			Ui.Call(f, "moveLabel_MouseDown", f, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

			Assert.True(Ui.Get<Panel>(f, "toolPanel").Visible);
		}
	}
}
