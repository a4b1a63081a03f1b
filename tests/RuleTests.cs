/*
 * Checks the rules the editor's jobs rest on: how list positions map to stored values, and how
 * commands combine with counts. It also checks font styles and unreadable files across save and
 * open, how far the selection can move on both board sizes, and when the unsaved-work question is
 * asked. Each test drives a real Form1 through Ui.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using sugoroku;
using Xunit;

/// <summary>The rules the jobs rest on, grouped by part.</summary>
public class RuleTests
{
	[Fact]
	public void ArrowListPositionsMapToArrowNumbersBothWays()
	{
		// Each pair is (list position, stored arrow number); positions 1 and 3 store 3 and 1, and
		// 2 and 4 store 4 and 2.
		var pairs = new[] { (0, 0), (1, 3), (2, 4), (3, 1), (4, 2) };
		using (var f = Ui.Open())
		{
			var inList = Ui.Get<ListBox>(f, "inArrowList");
			var outList = Ui.Get<ListBox>(f, "outArrowList");
			foreach (var (index, number) in pairs)
			{
				inList.SelectedIndex = index;
				Ui.Click(f, "inArrowList_Click");
				// The out list takes the opposite position, 4 - index, so both lists hold
				// different values in each pass.
				outList.SelectedIndex = 4 - index;
				Ui.Click(f, "outArrowList_Click");
				Assert.Equal(number, Ui.Square(f, 0).InArrow);
				Assert.Equal(pairs[4 - index].Item2, Ui.Square(f, 0).OutArrow);

				// Moving away and back reloads the lists from the square, which checks the mapping
				// from number back to position.
				Ui.Click(f, "RightButton_Click");
				Ui.Click(f, "LeftButton_Click");
				Assert.Equal(index, inList.SelectedIndex);
				Assert.Equal(4 - index, outList.SelectedIndex);
			}
		}
	}

	[Fact]
	public void CommandsTakeTheirCountExceptIndex0AndIndex4AndAbove()
	{
		using (var f = Ui.Open())
		{
			var list = Ui.Get<ListBox>(f, "commandListBox");
			var count = Ui.Get<NumericUpDown>(f, "numericUpDown");
			void Pick(int index)
			{
				list.SelectedIndex = index;
				Ui.Click(f, "commandListBox_Click");
			}
			void Count(int value)
			{
				count.Value = value;
				Ui.Click(f, "numericUpDown_Click");
			}

			// Index 2 with no count yet gives only "つもどる"; once a count is given, it goes in
			// front.
			Pick(2);
			Assert.Equal("つもどる", Ui.Square(f, 0).Command);
			Assert.False(Ui.Square(f, 0).NotData);
			Assert.True(count.Enabled);
			Count(2);
			Assert.Equal("2つもどる", Ui.Square(f, 0).Command);

			Pick(3);
			// The count 2 stays when the command changes, so index 3 begins as "2かいやすみ".
			Assert.Equal("2かいやすみ", Ui.Square(f, 0).Command);
			Count(5);
			Assert.Equal("5かいやすみ", Ui.Square(f, 0).Command);

			// Index 4 takes no count: it zeroes and disables the counter, and later counts leave
			// its text alone.
			Pick(4);
			Assert.Equal("ふりだしにもどる", Ui.Square(f, 0).Command);
			Assert.Equal(0, count.Value);
			Assert.False(count.Enabled);
			Count(3);
			Assert.Equal("ふりだしにもどる", Ui.Square(f, 0).Command);

			// Index 0 means no command: the text is empty, the square holds no data, and counts
			// are ignored.
			Pick(0);
			Assert.Equal("", Ui.Square(f, 0).Command);
			Assert.True(Ui.Square(f, 0).NotData);
			Count(3);
			Assert.Equal("", Ui.Square(f, 0).Command);
			Assert.True(Ui.Square(f, 0).NotData);
		}
	}

	[Fact]
	public void EveryFontStyleSurvivesSaveAndOpen()
	{
		string path = Ui.TempFile("styles.sgr");
		FrameData[] saved;
		using (var f = Ui.Open())
		{
			// The four style flags give 16 combinations, 0 to 15. The command font gets 15 - i, so
			// a square's two fonts never share a style.
			for (int i = 0; i < 16; i++)
			{
				var square = Ui.Square(f, i);
				square.textFont = new Font(square.textFont, (FontStyle)i);
				square.commandFont = new Font(square.commandFont, (FontStyle)(15 - i));
				Ui.Set(f, "dataFrame" + i, square);
			}
			saved = Ui.Squares(f, 16);
			Ui.Answering(() => Ui.Click(f, "データー保存ToolStripMenuItem_Click"), Ui.File(path));
		}
		using (var f = Ui.Open())
		{
			Ui.Answering(() => Ui.Click(f, "データー開くToolStripMenuItem_Click"), Ui.File(path));

			for (int i = 0; i < 16; i++)
			{
				Assert.Equal(saved[i].textFont.Style, Ui.Square(f, i).textFont.Style);
				Assert.Equal(saved[i].commandFont.Style, Ui.Square(f, i).commandFont.Style);
			}
		}
	}

	[Fact]
	public void CancelledOrUnreadableOpenLeavesABoardWhole()
	{
		string path = Ui.TempFile("badfont.sgr");
		using (var f = Ui.Open())
		{
			var squares = Ui.Squares(f, 30);
			squares[29].Text = "START";
			// The text font size is written as -1, and the open must reject it.
			Ui.WriteSgr(path, squares, false, -1);
			Ui.Call(f, "drawShowBox_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, (int)(110 / 0.254), (int)(110 / 0.254), 0));
			Assert.Equal("14", Ui.Get<Label>(f, "selectNoLabel").Text);

			// Nothing has changed, so no save question comes; the file dialog itself is cancelled,
			// and square 14 and textBox keep "あがり".
			Ui.Answering(() => Ui.Click(f, "旧データー開くToolStripMenuItem_Click"), Ui.Answer(DialogResult.Cancel));

			Assert.Equal("あがり", Ui.Square(f, 14).Text);
			Assert.Equal("あがり", Ui.Get<TextBox>(f, "textBox").Text);

			var seen = Ui.Answering(() => Ui.Click(f, "旧データー開くToolStripMenuItem_Click"), Ui.File(path), Ui.Answer(DialogResult.OK));

			// The second dialog is the warning; the default board stays, and square 29 is not set
			// to "START".
			Assert.Equal("警告", seen[1]);
			Assert.Equal("ふりだし", Ui.Square(f, 29).Text);
			Assert.Equal("あがり", Ui.Square(f, 14).Text);

			// A file that is not a board at all ends the same way, and the program runs on.
			string notes = Ui.TempFile("notes.sgr");
			System.IO.File.WriteAllText(notes, "this is not a board\n");
			seen = Ui.Answering(() => Ui.Click(f, "データー開くToolStripMenuItem_Click"), Ui.File(notes), Ui.Answer(DialogResult.OK));

			Assert.Equal("警告", seen[1]);
			Assert.Equal("ふりだし", Ui.Square(f, 29).Text);
			Assert.True(f.Visible);
		}
	}

	[Fact]
	public void SelectionStopsAtTheBoardEdgesOnBothSizes()
	{
		using (var f = Ui.Open())
		{
			void Press(string button, int times)
			{
				for (int i = 0; i < times; i++)
				{
					Ui.Click(f, button);
				}
			}
			var label = Ui.Get<Label>(f, "selectNoLabel");

			Press("UpButton_Click", 2);
			Press("LeftButton_Click", 2);
			// Extra presses past the edges leave the cursor at (10, 10), square 0.
			Assert.Equal(new Point(10, 10), Ui.Get<Point>(f, "cursorPoint"));
			Assert.Equal("0", label.Text);
			Press("RightButton_Click", 8);
			Press("DownButton_Click", 7);
			// Extra presses stop at (10 + 5 * 40, 10 + 4 * 40) = (210, 170), square 29.
			Assert.Equal(new Point(210, 170), Ui.Get<Point>(f, "cursorPoint"));
			Assert.Equal("29", label.Text);

			// Off the board, a click changes nothing.
			Ui.Call(f, "drawShowBox_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Ui.Call(f, "drawShowBox_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, (int)(251 / 0.254), 100, 0));
			// 5 pixels is left of the board, and 251 mm is right of its edge at 10 + 6 * 40 = 250
			// mm.
			Assert.Equal("29", label.Text);

			Ui.Get<ToolStripMenuItem>(f, "枠ToolStripMenuItem1").PerformClick();
			Press("RightButton_Click", 11);
			Press("DownButton_Click", 8);
			// On the 54-square board the far corner is (10 + 8 * 30, 10 + 5 * 30) = (250, 160),
			// square 53.
			Assert.Equal(new Point(250, 160), Ui.Get<Point>(f, "cursorPoint"));
			Assert.Equal("53", label.Text);

			// Above square 35 no square stands: the label keeps the last square.
			Press("UpButton_Click", 3);
			// areaNo -1 marks a grid cell with no square.
			Assert.Equal(-1, Ui.Get<int>(f, "areaNo"));
			Assert.Equal("35", label.Text);
		}
	}

	[Fact]
	public void UnsavedQuestionOnlyAfterAChange()
	{
		var f = Ui.Open();
		Ui.Click(f, "RightButton_Click");
		Ui.Call(f, "drawShowBox_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, (int)(110 / 0.254), (int)(110 / 0.254), 0));
		Ui.Click(f, "UpButton_Click");
		// Moving the selection and clicking a square are not changes, so dataNoSaved stays false.
		Assert.False(Ui.Get<bool>(f, "dataNoSaved"));

		var seen = Ui.Answering(() =>
		{
			Ui.Get<ToolStripMenuItem>(f, "枠ToolStripMenuItem").PerformClick();
			Ui.Click(f, "終了ToolStripMenuItem_Click");
		}, Ui.Answer(DialogResult.No), Ui.Answer(DialogResult.No));

		// Two No answers are ready, but neither the size switch nor the exit asks anything; the
		// form still closes.
		Assert.Empty(seen);
		Assert.False(f.Visible);
	}
}
