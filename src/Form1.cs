/*
 * Runs the main window of a sugoroku board editor. It keeps the square records, the board size (30
 * squares as 6 × 5 or 54 as 9 × 6) and the print offsets, and routes the menus to new board, size
 * change, binary save and open, PNG export, print and preview. Load runs InitializeView, ArrowDraw
 * and NewBoard. NewBoard rebuilds the squares, then mapData, then the grid, and clears
 * dataNoSaved. New, the size change and closing call SaveCheck first. A click on the board image
 * is turned from pixels into millimetres and then into a grid cell.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace sugoroku
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// One record per square number. InitializeData fills all 54, while MapDataSet and SaveData
		/// read only 0 to frameQty - 1.
		/// </summary>
		private FrameData dataFrame0, dataFrame1, dataFrame2, dataFrame3, dataFrame4, dataFrame5, dataFrame6, dataFrame7,
			dataFrame8, dataFrame9, dataFrame10, dataFrame11, dataFrame12, dataFrame13, dataFrame14,
			dataFrame15, dataFrame16, dataFrame17, dataFrame18, dataFrame19, dataFrame20, dataFrame21,
			dataFrame22, dataFrame23, dataFrame24, dataFrame25, dataFrame26, dataFrame27, dataFrame28,
			dataFrame29, dataFrame30, dataFrame31, dataFrame32, dataFrame33, dataFrame34, dataFrame35,
			dataFrame36, dataFrame37, dataFrame38, dataFrame39, dataFrame40, dataFrame41, dataFrame42,
			dataFrame43, dataFrame44, dataFrame45, dataFrame46, dataFrame47, dataFrame48, dataFrame49,
			dataFrame50, dataFrame51, dataFrame52, dataFrame53;
		/// <summary>
		/// Scratch record that the loops below read right after each SelectDataSet(i) call.
		/// </summary>
		private FrameData selectData;

		/// <summary>
		/// In the two sizes used here, frameQty equals frameQty_X × frameQty_Y: 30 = 6 × 5 and 54 =
		/// 9 × 6.
		/// </summary>
		private int frameQty = 30;
		private int frameQty_X = 6;
		private int frameQty_Y = 5;
		// Millimetres from the sheet's corner to the board's corner.
		private int printX = 10;
		private int printY = 10;
		private Size areaSize;
		private Size writeSize;
		private Size elipseSize;
		private Point cursorPoint;
		private int areaNo = 0;
		private int cornerR = 0;
		private bool linked = true;
		private bool dataNoSaved = false;
		private byte arrowColor_R = 0;
		private byte arrowColor_G = 0;
		private byte arrowColor_B = 0;
		private Brush arrowBrush;
		private Brush textBrush;
		private Brush comandBrush;
		// [row, column] -> square number, -1 where no square stands.
		private int[,] mapData;
		private printForm printForm = new printForm();

		private const int WM_SYSCOMMAND = 0x0112;

		[DllImport("user32.dll")]
		private static extern IntPtr SetCapture(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

		public Form1()
		{
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			InitializeView();
			ArrowDraw();
			NewBoard();
		}

		/// <summary>
		/// Fills mapData from the squares' LU. Where squares share a cell, the later one wins.
		/// </summary>
		public void MapDataSet()
		{
			// Rows come first: the map is 5 × 6 or 6 × 9 and is rebuilt on each call.
			mapData = new int[frameQty_Y, frameQty_X];
			for (int i = 0; i < frameQty_Y; i++)
			{
				for (int j = 0; j < frameQty_X; j++)
				{
					mapData[i, j] = -1;
				}
			}
			for (int i = 0; i < frameQty; i++)
			{
				SelectDataSet(i);
				// For example, square 7's LU on the 30-square board is (50, 50), and (50 - 10) /
				// 40 = 1 for both indices, so mapData[1, 1] = 7. Each LU must lie on a cell of the
				// current grid, or the index is out of range.
				mapData[(selectData.LU.Y - printY) / areaSize.Height, (selectData.LU.X - printX) / areaSize.Width] = i;
			}
		}

		private void NewBoard()
		{
			InitializeData();
			MapDataSet();
			GridDraw();
			// A freshly built board counts as saved until something marks it otherwise.
			dataNoSaved = false;
		}

		private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveCheck();
			NewBoard();
		}

		private void 枠ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FrameQtySet(30, 6, 5);
		}

		private void 枠ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			FrameQtySet(54, 9, 6);
		}

		private void FrameQtySet(int qty, int qtyX, int qtyY)
		{
			// Asked before the size changes, so that a save writes the board as it stands.
			SaveCheck();
			frameQty = qty;
			frameQty_X = qtyX;
			frameQty_Y = qtyY;
			// With the two sizes passed in, one size item is checked and the other cleared.
			枠ToolStripMenuItem.Checked = qty == 30;
			枠ToolStripMenuItem1.Checked = qty == 54;
			NewBoard();
		}

		private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveCheck();
		}

		private void データー保存ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void データー開くToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OldDataOpen(true);
		}

		/// <summary>
		/// Writes the current .sgr layout: OldDataOpen's layout with the four shape fields after
		/// each square's corner points.
		/// </summary>
		public void SaveData()
		{
			if (dataSaveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			using (BinaryWriter writer = new BinaryWriter(new FileStream(dataSaveFileDialog.FileName, FileMode.Create, FileAccess.Write)))
			{
				// Each font is written as its name (a length-prefixed string), its size as a
				// float, and then the Bold, Italic, Strikeout and Underline flags.
				void WriteFont(Font font)
				{
					writer.Write(font.Name);
					writer.Write(font.Size);
					writer.Write(font.Bold);
					writer.Write(font.Italic);
					writer.Write(font.Strikeout);
					writer.Write(font.Underline);
				}

				// The header holds three arrow-colour bytes and cornerR as a 4-byte int, ahead of
				// every square record.
				writer.Write(arrowColor_R);
				writer.Write(arrowColor_G);
				writer.Write(arrowColor_B);
				writer.Write(cornerR);
				// Records go in square order and no count is written, so the file's length depends
				// on frameQty at save time.
				for (int counter = 0; counter <= frameQty - 1; counter++)
				{
					SelectDataSet(counter);
					writer.Write(selectData.InArrow);
					writer.Write(selectData.OutArrow);
					writer.Write(selectData.NotData);
					writer.Write(selectData.backColor_R);
					writer.Write(selectData.backColor_G);
					writer.Write(selectData.backColor_B);
					writer.Write(selectData.lineColor_R);
					writer.Write(selectData.lineColor_G);
					writer.Write(selectData.lineColor_B);
					writer.Write(selectData.Text);
					WriteFont(selectData.textFont);
					writer.Write(selectData.textColor_R);
					writer.Write(selectData.textColor_G);
					writer.Write(selectData.textColor_B);
					writer.Write(selectData.strCenter);
					writer.Write(selectData.imgCheck);
					writer.Write(selectData.stretch);
					writer.Write(selectData.ImgFileName);
					writer.Write(selectData.Command);
					WriteFont(selectData.commandFont);
					writer.Write(selectData.commandColor_R);
					writer.Write(selectData.commandColor_G);
					writer.Write(selectData.commandColor_B);
					writer.Write(selectData.LU.X);
					writer.Write(selectData.LU.Y);
					writer.Write(selectData.LD.X);
					writer.Write(selectData.LD.Y);
					writer.Write(selectData.RU.X);
					writer.Write(selectData.RU.Y);
					writer.Write(selectData.RD.X);
					writer.Write(selectData.RD.Y);
					writer.Write(selectData.shapeType);
					writer.Write(selectData.shapeSize);
					writer.Write(selectData.edgeCount);
					writer.Write(selectData.starInR);
				}
			}
			// This is reached only after the dialog was accepted and the writer has been closed.
			dataNoSaved = false;
		}

		private void 画像保存ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (picSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The file is always PNG, whatever extension the chosen name has.
				drawShowBox.Image.Save(picSaveFileDialog.FileName, ImageFormat.Png);
			}
		}

		private void 印刷プレビューToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintController controller = printDocument.PrintController;
			// The controller in place before is put back once the preview dialog closes, so later
			// printing uses it again.
			printDocument.PrintController = null;
			printForm.printPreviewControl.InvalidatePreview();
			printForm.ShowDialog();
			printDocument.PrintController = controller;
		}

		private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			printDialog.Document = printDocument;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.Print();
			}
		}

		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// The image is drawn from the page's top-left corner. The printX/printY margin is
			// already inside the image, since square corners include it.
			e.Graphics.DrawImage(drawShowBox.Image, 0, 0);
		}

		private void drawShowBox_MouseClick(object sender, MouseEventArgs e)
		{
			// A pixel of the 100 dpi board image is 0.254 mm.
			int column = (int)Math.Floor((e.X * 0.254 - printX) / areaSize.Width);
			// For example, pixel (300, 200) on the 30-square board gives 76.2 - 10 = 66.2 → column
			// 1 and 50.8 - 10 = 40.8 → row 1. Math.Floor keeps clicks in the left or top margin
			// negative, so the test below rejects them.
			int row = (int)Math.Floor((e.Y * 0.254 - printY) / areaSize.Height);
			if (column < 0 || column >= frameQty_X || row < 0 || row >= frameQty_Y)
			{
				return;
			}
			// The cursor goes one square below the clicked one, and the up button's step selects it.
			cursorPoint = new Point(column * areaSize.Width + printX, (row + 1) * areaSize.Height + printY);
			// In that example cursorPoint becomes (50, 90), square 13's LU, one row below the
			// clicked square 7.
			UpButton_Click(sender, e);
		}

		private void 説明書ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A missing manual.txt beside the executable makes File.ReadAllText throw, and this
			// handler does not catch it.
			MessageBox.Show(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "manual.txt")), "取扱説明書");
		}

		private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Text here is the form's caption.
			MessageBox.Show(Text + "\nバージョン " + Application.ProductVersion, "バージョン情報");
		}
	}
}
