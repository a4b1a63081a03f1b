/*
 * Draws and edits a board of framed areas laid out on a sheet. ArrowDraw fills arrowImageList with
 * six arrow images in one colour. GridDraw, or the grid menu handler, paints the sheet background:
 * white fill, an optional millimetre grid, frame outlines, the cursor and the page outlines.
 * AllDraw replaces the foreground bitmap and draws every area in turn. Most input handlers load
 * the area named by selectNoLabel into selectData with SelectDataSet, change one field, store it
 * back with ReturnDataSet and call AllDraw, while the arrow buttons move cursorPoint by one area
 * and look the area number up in mapData.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace sugoroku
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Rebuilds arrowImageList with six images in the colour from arrowColor_R/G/B, in this
		/// order: a horizontal bar, a vertical bar, then polygons whose tip touches the right,
		/// left, bottom and top edge. Each image is drawn on a new bitmap the size of
		/// arrowPictureBox, shown there and refreshed, then added. The brush is kept in arrowBrush
		/// after the previous one is disposed.
		/// </summary>
		public void ArrowDraw()
		{//矢印関係
			// Clearing first keeps the images at indices 0 to 5 on every call.
			arrowImageList.Images.Clear();
			Color arrowIcoColor = Color.FromArgb(arrowColor_R, arrowColor_G, arrowColor_B);
			arrowBrush?.Dispose();
			arrowBrush = new SolidBrush(arrowIcoColor);
			Bitmap arrowBmap = new Bitmap(arrowPictureBox.Width, arrowPictureBox.Height);
			arrowPictureBox.Image = arrowBmap;
			Graphics arrowGr = Graphics.FromImage(arrowBmap);
			// Bar 24 wide and 12 high, spanning y 14 to 26.
			arrowGr.FillRectangle(arrowBrush, 0, 14, 24, 12);
			arrowPictureBox.Image = arrowBmap;
			arrowPictureBox.Refresh();
			arrowImageList.Images.Add(arrowPictureBox.Image);
			arrowBmap = new Bitmap(arrowPictureBox.Width, arrowPictureBox.Height);
			arrowGr.Dispose();
			arrowGr = Graphics.FromImage(arrowBmap);
			arrowGr.FillRectangle(arrowBrush, 14, 0, 12, 24);
			arrowPictureBox.Image = arrowBmap;
			arrowPictureBox.Refresh();
			arrowImageList.Images.Add(arrowPictureBox.Image);
			// Tip at x 23 between y 19 and 20, with the back of the shaft at x 0 from y 14 to 25,
			// so this one points right.
			Point[] arrowPoints1 =
			{
				new Point(0, 14)
				, new Point(9, 14)
				, new Point(4, 0)
				, new Point(23, 19)
				, new Point(23, 20)
				, new Point(4, 39)
				, new Point(9, 25)
				, new Point(0, 25)
			};
			arrowBmap = new Bitmap(arrowPictureBox.Width, arrowPictureBox.Height);
			arrowGr.Dispose();
			arrowGr = Graphics.FromImage(arrowBmap);
			arrowGr.FillPolygon(arrowBrush, arrowPoints1);
			arrowPictureBox.Image = arrowBmap;
			arrowPictureBox.Refresh();
			arrowImageList.Images.Add(arrowPictureBox.Image);
			// Mirror of the previous shape, with its tip at x 0, pointing left.
			Point[] arrowPoints2 =
			{
				new Point(0, 19),
				new Point(19, 0),
				new Point(14, 14),
				new Point(23, 14),
				new Point(23, 25),
				new Point(14, 25),
				new Point(19, 39),
				new Point(0, 20)
			};
			arrowBmap = new Bitmap(arrowPictureBox.Width, arrowPictureBox.Height);
			arrowGr.Dispose();
			arrowGr = Graphics.FromImage(arrowBmap);
			arrowGr.FillPolygon(arrowBrush, arrowPoints2);
			arrowPictureBox.Image = arrowBmap;
			arrowPictureBox.Refresh();
			arrowImageList.Images.Add(arrowPictureBox.Image);
			// Tip at y 23 between x 19 and 20, pointing down.
			Point[] arrowPoints3 =
			{
				new Point(0, 4),
				new Point(14, 9),
				new Point(14, 0),
				new Point(25, 0),
				new Point(25, 9),
				new Point(39,4),
				new Point(20,23),
				new Point(19,23)
			};
			arrowBmap = new Bitmap(arrowPictureBox.Width, arrowPictureBox.Height);
			arrowGr.Dispose();
			arrowGr = Graphics.FromImage(arrowBmap);
			arrowGr.FillPolygon(arrowBrush, arrowPoints3);
			arrowPictureBox.Image = arrowBmap;
			arrowPictureBox.Refresh();
			arrowImageList.Images.Add(arrowPictureBox.Image);
			// Tip at y 0 between x 19 and 20, pointing up.
			Point[] arrowPoints4 =
			{
				new Point(0, 19),
				new Point(19, 0),
				new Point(20, 0),
				new Point(39, 19),
				new Point(25, 14),
				new Point(25, 23),
				new Point(14, 23),
				new Point(14, 14)
			};
			arrowBmap = new Bitmap(arrowPictureBox.Width, arrowPictureBox.Height);
			arrowGr.Dispose();
			arrowGr = Graphics.FromImage(arrowBmap);
			arrowGr.FillPolygon(arrowBrush, arrowPoints4);
			arrowPictureBox.Image = arrowBmap;
			arrowPictureBox.Refresh();
			arrowImageList.Images.Add(arrowPictureBox.Image);
			arrowGr.Dispose();
		}//矢印関係

		/// <summary>
		/// Starts from a new bitmap, which begins fully transparent, so the background image from
		/// GridDraw shows around the areas. It then loads each area 0 to frameQty-1 into selectData
		/// and passes it to AreaDraw.
		/// </summary>
		public void AllDraw()
		{
			Bitmap bmp = new Bitmap(drawShowBox.Width, drawShowBox.Height);
			// 100 DPI matches the background bitmap made by GridDraw.
			bmp.SetResolution(100.0F, 100.0F);
			Image oldBmp = drawShowBox.Image;
			drawShowBox.Image = bmp;
			// The new bitmap is assigned before the old one is disposed, so the box never holds a
			// disposed image.
			oldBmp?.Dispose();
			for (int i = 0; i < frameQty; i++)
			{
				// After the loop selectData holds area frameQty-1, so later edits must load their
				// own area first.
				SelectDataSet(i);
				AreaDraw(selectData);
			}
		}

		/// <summary>
		/// Paints drawShowBox's background image. It lays down a white fill and, when the grid menu
		/// item is checked, a millimetre grid. It then adds green frame outlines for frameQty_X by
		/// frameQty_Y areas, an orange cursor outline, a 297 by 210 mm dash-dot sheet outline and
		/// the printer's printable area in red. After the PageUnit switch, printX, printY, areaSize
		/// and cursorPoint are read as millimetres.
		/// </summary>
		private void GridDraw()
		{
			int wBaseLength;
			int hBaseLength;
			Bitmap bmap = new Bitmap(drawShowBox.Width, drawShowBox.Height);
			bmap.SetResolution(100F, 100F);
			Pen basePen = new Pen(Color.RoyalBlue, 0.1f);
			basePen.DashStyle = DashStyle.DashDot;
			Pen pixPen = new Pen(Color.Red, 0.1f);
			Pen printPen = new Pen(Color.LimeGreen, 0.1f);
			Pen cursorPen = new Pen(Color.DarkOrange, 0.1f);
			Brush backBrush = new SolidBrush(Color.White);
			Graphics gr = Graphics.FromImage(bmap);
			// Example: an 800-pixel-wide box at 100 DPI gives 800 × 100 / 25.4 ≈ 3149.6. The value
			// serves as the fill size before the unit switch and as the grid's line count and
			// length after it.
			float width = bmap.Width * gr.DpiX / 25.4f;
			float height = bmap.Height * gr.DpiY / 25.4f;
			gr.FillRectangle(backBrush, 0, 0, width, height);
			gr.PageUnit = GraphicsUnit.Millimeter;
			gr.PageScale = 1;
			if (グリッド表示ToolStripMenuItem.Checked == true)
			{
				int pix = 0;
				for (int i = 0; i < width; i++)
				{
					Pen pen;
					// Colour per millimetre line: every 10th is pink, the other multiples of 5 are
					// sky blue, and the rest are lavender. At i = 10 both tests pass and the later
					// one wins, so the sky-blue pen is disposed and replaced.
					if (i % 5 == 0)
					{
						pen = new Pen(Color.LightSkyBlue, 0.1f);
					}
					else
					{
						pen = new Pen(Color.Lavender, 0.1f);
					}
					if (i % 10 == 0)
					{
						pen.Dispose();
						pen = new Pen(Color.LightPink, 0.1f);
					}

					gr.DrawLine(pen, i, 0, i, height);
					// pix always equals i, so each pass also draws the horizontal line at the same
					// millimetre.
					gr.DrawLine(pen, 0, pix, bmap.Width, pix);
					pen.Dispose();
					pix++;
				}
			}
			for (int i = 0; i < frameQty_Y; i++)
			{
				for (int j = 0; j < frameQty_X; j++)
				{
					// The frame in row i, column j starts at printX + j × width and printY + i ×
					// height; with printX 10 and width 40, column 2 starts at 90 mm.
					gr.DrawRectangle(printPen, j * areaSize.Width + printX, i * areaSize.Height + printY, areaSize.Width, areaSize.Height);
				}
			}
			gr.DrawRectangle(cursorPen, cursorPoint.X, cursorPoint.Y, areaSize.Width, areaSize.Height);
			wBaseLength = 297;
			hBaseLength = 210;
			gr.DrawRectangle(basePen, 0, 0, wBaseLength, hBaseLength);
			// PrintableArea is in hundredths of an inch, which at the bitmap's 100 DPI is one
			// pixel each, so it is drawn in pixel units.
			gr.PageUnit = GraphicsUnit.Pixel;
			// Moving the origin down by the sheet height (210 mm, about 826.8 px at 100 DPI) and
			// turning by -90 degrees maps a point (x, y) to (y, 826.8 - x). The page's x axis
			// therefore runs up the sheet's left edge, and a portrait printable area lies on its
			// side inside the landscape sheet.
			gr.TranslateTransform(0, hBaseLength * gr.DpiY / 25.4f);
			gr.RotateTransform(-90);
			gr.DrawRectangles(pixPen, new RectangleF[] { printDocument.DefaultPageSettings.PrintableArea });
			drawShowBox.BackgroundImage = bmap;
			gr.Dispose();
		}

		/// <summary>
		/// Draws the frame outlines and then the cursor outline onto the existing background image
		/// without clearing it, so the cursor ends up on top, then refreshes drawShowBox.
		/// BackgroundImage must already be set by GridDraw or the grid menu handler, since
		/// Graphics.FromImage does not accept null.
		/// </summary>
		public void AreaMove()
		{//UI内線関係
			Pen printPen = new Pen(Color.LimeGreen, 0.1f);
			Pen cursorPen = new Pen(Color.DarkOrange, 0.1f);
			Graphics gr = Graphics.FromImage(drawShowBox.BackgroundImage);
			gr.PageUnit = GraphicsUnit.Millimeter;
			gr.PageScale = 1;
			for (int i = 0; i < frameQty_Y; i++)
			{
				for (int j = 0; j < frameQty_X; j++)
				{
					gr.DrawRectangle(printPen, j * areaSize.Width + printX, i * areaSize.Height + printY, areaSize.Width, areaSize.Height);
				}
			}
			gr.DrawRectangle(cursorPen, cursorPoint.X, cursorPoint.Y, areaSize.Width, areaSize.Height);
			drawShowBox.Refresh();
			gr.Dispose();
		}//UI内線関係

		/// <summary>
		/// Moves the cursor one area up, clamped at printY, the top row. Row and column come from
		/// integer division of the cursor's offset from printY and printX; for example, printY 10,
		/// height 40 and cursor Y 90 give row 2. mapData turns the cell into an area number. The
		/// label changes only for a number in 0..frameQty-1, so handlers that parse selectNoLabel
		/// otherwise keep the previous area, while SelectDataSet and DataToObject get the new
		/// number.
		/// </summary>
		private void UpButton_Click(object sender, EventArgs e)
		{
			cursorPoint.Y -= areaSize.Height;

			if (cursorPoint.Y < printY)
			{
				cursorPoint.Y = printY;
			}
			areaNo = mapData[(cursorPoint.Y - printY) / areaSize.Height, (cursorPoint.X - printX) / areaSize.Width];
			if (areaNo >= 0 && areaNo <= (frameQty - 1))
			{
				selectNoLabel.Text = areaNo.ToString();
			}
			SelectDataSet(areaNo);
			AreaMove();
			DataToObject(selectData);
		}

		/// <summary>
		/// Same lookup as UpButton_Click. The lowest row's top edge is printY + height ×
		/// (frameQty_Y - 1), for example 10 + 40 × 2 = 90 with three rows.
		/// </summary>
		private void DownButton_Click(object sender, EventArgs e)
		{
			cursorPoint.Y += areaSize.Height;
			// Past the last row, the clamp puts the cursor back on it.
			if (cursorPoint.Y > (areaSize.Height * (frameQty_Y - 1) + printY))
			{
				cursorPoint.Y = areaSize.Height * (frameQty_Y - 1) + printY;
			}
			areaNo = mapData[(cursorPoint.Y - printY) / areaSize.Height, (cursorPoint.X - printX) / areaSize.Width];
			if (areaNo >= 0 && areaNo <= (frameQty - 1))
			{
				selectNoLabel.Text = areaNo.ToString();
			}
			SelectDataSet(areaNo);
			AreaMove();
			DataToObject(selectData);
		}

		/// <summary>
		/// UpButton_Click along X, clamped at printX, the first column.
		/// </summary>
		private void LeftButton_Click(object sender, EventArgs e)
		{
			cursorPoint.X -= areaSize.Width;
			if (cursorPoint.X < printX)
			{
				cursorPoint.X = printX;
			}
			areaNo = mapData[(cursorPoint.Y - printY) / areaSize.Height, (cursorPoint.X - printX) / areaSize.Width];
			if (areaNo >= 0 && areaNo <= (frameQty - 1))
			{
				selectNoLabel.Text = areaNo.ToString();
			}
			SelectDataSet(areaNo);
			AreaMove();
			DataToObject(selectData);
		}

		/// <summary>
		/// Clamped at the last column, printX + width × (frameQty_X - 1); four columns of 40 from
		/// printX 10 stop at 130.
		/// </summary>
		private void RightButton_Click(object sender, EventArgs e)
		{
			cursorPoint.X += areaSize.Width;
			if (cursorPoint.X > (areaSize.Width * (frameQty_X - 1) + printX))
			{
				cursorPoint.X = areaSize.Width * (frameQty_X - 1) + printX;
			}
			areaNo = mapData[(cursorPoint.Y - printY) / areaSize.Height, (cursorPoint.X - printX) / areaSize.Width];
			if (areaNo >= 0 && areaNo <= (frameQty - 1))
			{
				selectNoLabel.Text = areaNo.ToString();
			}
			SelectDataSet(areaNo);
			AreaMove();
			DataToObject(selectData);
		}

		/// <summary>
		/// Redraws only the areas; the background image is left as it is.
		/// </summary>
		private void WriteButton_Click(object sender, EventArgs e)//マップ作成・再描画
		{
			AllDraw();
		}

		/// <summary>
		/// The dialog opens on the current arrow colour and its DialogResult is not used, so
		/// whatever Color holds afterwards is stored. ArrowDraw rebuilds the images and brush in
		/// the new colour before AllDraw redraws the areas.
		/// </summary>
		private void arrowColorButton_Click(object sender, EventArgs e)
		{
			colorDialog.Color = Color.FromArgb(arrowColor_R, arrowColor_G, arrowColor_B);
			colorDialog.ShowDialog();
			arrowColor_R = colorDialog.Color.R;
			arrowColor_G = colorDialog.Color.G;
			arrowColor_B = colorDialog.Color.B;
			ArrowDraw();
			AllDraw();
		}

		/// <summary>
		/// The area number is parsed from selectNoLabel, and int.Parse throws if the label is not a
		/// whole number. The chosen colour goes into selectData and the matching preview panel, and
		/// ReturnDataSet stores it before AllDraw.
		/// </summary>
		private void backColorButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			colorDialog.Color = Color.FromArgb(selectData.backColor_R, selectData.backColor_G, selectData.backColor_B);
			colorDialog.ShowDialog();
			selectData.backColor_R = colorDialog.Color.R;
			selectData.backColor_G = colorDialog.Color.G;
			selectData.backColor_B = colorDialog.Color.B;
			backPanel.BackColor = Color.FromArgb(selectData.backColor_R, selectData.backColor_G, selectData.backColor_B);
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// As backColorButton_Click, for the line colour and linePanel.
		/// </summary>
		private void lineColorButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			colorDialog.Color = Color.FromArgb(selectData.lineColor_R, selectData.lineColor_G, selectData.lineColor_B);
			colorDialog.ShowDialog();
			selectData.lineColor_R = colorDialog.Color.R;
			selectData.lineColor_G = colorDialog.Color.G;
			selectData.lineColor_B = colorDialog.Color.B;
			linePanel.BackColor = Color.FromArgb(selectData.lineColor_R, selectData.lineColor_G, selectData.lineColor_B);
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// As backColorButton_Click, for the text colour and textColorPanel.
		/// </summary>
		private void textColorButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			colorDialog.Color = Color.FromArgb(selectData.textColor_R, selectData.textColor_G, selectData.textColor_B);
			colorDialog.ShowDialog();
			selectData.textColor_R = colorDialog.Color.R;
			selectData.textColor_G = colorDialog.Color.G;
			selectData.textColor_B = colorDialog.Color.B;
			textColorPanel.BackColor = Color.FromArgb(selectData.textColor_R, selectData.textColor_G, selectData.textColor_B);
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// As backColorButton_Click, for the command colour and comandColorPanel.
		/// </summary>
		private void comandColorButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			colorDialog.Color = Color.FromArgb(selectData.commandColor_R, selectData.commandColor_G, selectData.commandColor_B);
			colorDialog.ShowDialog();
			selectData.commandColor_R = colorDialog.Color.R;
			selectData.commandColor_G = colorDialog.Color.G;
			selectData.commandColor_B = colorDialog.Color.B;
			comandColorPanel.BackColor = Color.FromArgb(selectData.commandColor_R, selectData.commandColor_G, selectData.commandColor_B);
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// Builds selectData.Command from the list and the count. A count of 0 stores the item text
		/// alone, and any other count goes in front, so count 3 with item text T gives "3T". Later
		/// steps override earlier ones: index 0 clears the command, and index 4 or above stores the
		/// item text alone and resets the count to 0. numericUpDown ends enabled only when the area
		/// has text or a command and the index is below 4, because the NotData check re-enables it
		/// after the zero-count step.
		/// </summary>
		private void commandListBox_Click(object sender, EventArgs e)
		{
			numericUpDown.Enabled = true;
			SelectDataSet(int.Parse(selectNoLabel.Text));
			if (numericUpDown.Value == 0)
			{
				selectData.Command = commandListBox.SelectedItem.ToString();
				numericUpDown.Enabled = false;
			}
			else
			{
				selectData.Command = numericUpDown.Value.ToString() + commandListBox.SelectedItem?.ToString();
			}
			if (commandListBox.SelectedIndex == 0)
			{
				selectData.Command = "";
				numericUpDown.Enabled = false;
			}
			if (selectData.Text == "" && selectData.Command == "")
			{
				selectData.NotData = true;
				numericUpDown.Enabled = false;
			}
			else
			{
				selectData.NotData = false;
				numericUpDown.Enabled = true;
			}
			if (commandListBox.SelectedIndex >= 4)
			{
				selectData.Command = commandListBox.SelectedItem.ToString();
				numericUpDown.Value = 0;
				numericUpDown.Enabled = false;
			}
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// Runs on every change of the text box, storing the text and redrawing the whole map each
		/// time. Non-empty text or a command clears NotData and sets shapeSize to 20. When both are
		/// empty, NotData is set and shapeSize is left as it was.
		/// </summary>
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			selectData.Text = textBox.Text;
			if (selectData.Text == "" && selectData.Command == "")
			{
				selectData.NotData = true;
			}
			else
			{
				selectData.NotData = false;
				selectData.shapeSize = 20;

			}
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// The dialog opens on the area's current font and its result is not used, so the dialog's
		/// Font after closing is stored.
		/// </summary>
		private void textFontButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			textFontDialog.Font = selectData.textFont;
			textFontDialog.ShowDialog();
			selectData.textFont = textFontDialog.Font;
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// As textFontButton_Click, for commandFont.
		/// </summary>
		private void comandFontButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			comandFontDialog.Font = selectData.commandFont;
			comandFontDialog.ShowDialog();
			selectData.commandFont = comandFontDialog.Font;
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// List positions map to stored values 0→0, 1→3, 2→4, 3→1 and 4→2. Any other index, such as
		/// -1 with nothing selected, leaves InArrow unchanged, but the area is still stored and
		/// redrawn.
		/// </summary>
		private void inArrowList_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			switch (inArrowList.SelectedIndex)
			{
				case 0:
					selectData.InArrow = 0;
					break;
				case 1:
					selectData.InArrow = 3;
					break;
				case 2:
					selectData.InArrow = 4;
					break;
				case 3:
					selectData.InArrow = 1;
					break;
				case 4:
					selectData.InArrow = 2;
					break;
			}
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// Same mapping as inArrowList_Click, stored in OutArrow.
		/// </summary>
		private void outArrowList_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			switch (outArrowList.SelectedIndex)
			{
				case 0:
					selectData.OutArrow = 0;
					break;
				case 1:
					selectData.OutArrow = 3;
					break;
				case 2:
					selectData.OutArrow = 4;
					break;
				case 3:
					selectData.OutArrow = 1;
					break;
				case 4:
					selectData.OutArrow = 2;
					break;
			}
			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// Takes mouse capture for toolPanel, releases it again, then sends toolPanel's window a
		/// WM_SYSCOMMAND message through SendMessage; nothing else runs after that.
		/// </summary>
		private void moveLabel_MouseDown(object sender, MouseEventArgs e)
		{
			SetCapture(toolPanel.Handle);

			ReleaseCapture();
			SendMessage(toolPanel.Handle, WM_SYSCOMMAND, 0xF012, 0);
		}

		/// <summary>
		/// Rebuilds the command with the current count and updates NotData, then stores and
		/// redraws. Unlike commandListBox_Click, it does not change the control's enabled state.
		/// </summary>
		private void numericUpDown_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			if (commandListBox.SelectedIndex == 0)
			{
				selectData.Command = "";
			}
			// As in commandListBox_Click, index 0 clears the command and index 4 and above store the
			// item text with no count. Every other index gets the count in front.
			else if (commandListBox.SelectedIndex >= 4)
			{
				selectData.Command = commandListBox.SelectedItem.ToString();
			}
			else
			{
				selectData.Command = numericUpDown.Value.ToString() + commandListBox.SelectedItem?.ToString();
			}
			if (selectData.Text == "" && selectData.Command == "")
			{
				selectData.NotData = true;
			}
			else
			{
				selectData.NotData = false;
			}

			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// Unchecking the menu item as well keeps the toggle in 設定ツール表示ToolStripMenuItem_Click in
		/// step with the panel.
		/// </summary>
		private void toolExitButton_Click(object sender, EventArgs e)
		{
			toolPanel.Visible = false;
			設定ツール表示ToolStripMenuItem.Checked = false;
		}

		/// <summary>
		/// Loads an image file for the area and previews it in pictureImgBox, fitted and centred.
		/// FileName is cleared before the dialog, so an empty name afterwards means nothing was
		/// chosen. That case, and any exception while loading or drawing, returns before
		/// ReturnDataSet and AllDraw. NotData and imgCheck change only after the preview is drawn.
		/// </summary>
		private void pictureLoadButton_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			Bitmap bmap;
			Bitmap readmap = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
			picOpenFileDialog.Filter = "全てのファイル|*.*|BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";
			picOpenFileDialog.FileName = "";
			picOpenFileDialog.ShowDialog();
			selectData.ImgFileName = picOpenFileDialog.FileName;
			if (picOpenFileDialog.FileName == "")
			{
				return;
			}
			try
			{
				bmap = new Bitmap(selectData.ImgFileName);

				int wid = bmap.Size.Width;
				int hei = bmap.Size.Height;
				RectangleF dstBounds;
				SizeF tmpSize;
				Graphics readgr = Graphics.FromImage(readmap);

				dstBounds = new RectangleF(0, 0, pictureImgBox.Width, pictureImgBox.Height);
				// This is the image size in inches (pixels over DPI), and scale is the smaller of
				// the two box-to-image ratios, so the whole image fits with its aspect ratio kept.
				// Example: 400×200 at 96 DPI in a 100×100 box gives ratios 24 and 48. The image
				// becomes 100×50, drawn at (5, 30) including the 5-pixel offset.
				tmpSize = new SizeF(wid / bmap.HorizontalResolution, hei / bmap.VerticalResolution);
				float scale = Math.Min(dstBounds.Width / tmpSize.Width, dstBounds.Height / tmpSize.Height);
				tmpSize.Width *= scale;
				tmpSize.Height *= scale;
				readgr.DrawImage(bmap, (dstBounds.Width - tmpSize.Width) / 2 + 5, (dstBounds.Height - tmpSize.Height) / 2 + 5, tmpSize.Width, tmpSize.Height);
				pictureImgBox.Image = readmap;
				selectData.NotData = false;
				selectData.imgCheck = true;
				readgr.Dispose();
				bmap.Dispose();
			}
			catch
			{
				return;
			}

			ReturnDataSet(int.Parse(selectNoLabel.Text));
			AllDraw();
		}

		/// <summary>
		/// Unchecking disables the load and ratio controls, clears the file name, and sets NotData
		/// only if text and command are empty too. Checking enables them and clears NotData even
		/// before any image is loaded. There is no AllDraw here, so the map shows the change at the
		/// next redraw.
		/// </summary>
		private void picCheckBox_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			if (picCheckBox.Checked == false)
			{
				pictureLoadButton.Enabled = false;
				ratioCheckBox1.Enabled = false;
				ratioCheckBox2.Enabled = false;
				selectData.ImgFileName = "";
				selectData.imgCheck = false;
				if (selectData.Text == "" && selectData.Command == "")
				{
					selectData.NotData = true;
				}
			}
			else
			{
				pictureLoadButton.Enabled = true;
				ratioCheckBox1.Enabled = true;
				ratioCheckBox2.Enabled = true;
				selectData.NotData = false;
				selectData.imgCheck = true;
			}
			ReturnDataSet(int.Parse(selectNoLabel.Text));
		}

		/// <summary>
		/// Only a checked box writes, storing stretch = false; clicking it off changes nothing, and
		/// nothing is redrawn.
		/// </summary>
		private void ratioCheckBox1_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			if (ratioCheckBox1.Checked == true)
			{
				selectData.stretch = false;
				ReturnDataSet(int.Parse(selectNoLabel.Text));
			}
		}

		/// <summary>
		/// As ratioCheckBox1_Click, but it stores stretch = true.
		/// </summary>
		private void ratioCheckBox2_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			if (ratioCheckBox2.Checked == true)
			{
				selectData.stretch = true;
				ReturnDataSet(int.Parse(selectNoLabel.Text));
			}
		}

		/// <summary>
		/// strCenter follows the box state; as with the ratio boxes, nothing is redrawn.
		/// </summary>
		private void centerCheckBox_Click(object sender, EventArgs e)
		{
			SelectDataSet(int.Parse(selectNoLabel.Text));
			if (centerCheckBox.Checked == true)
			{
				selectData.strCenter = true;
			}
			else
			{
				selectData.strCenter = false;
			}

			ReturnDataSet(int.Parse(selectNoLabel.Text));

		}

		/// <summary>
		/// Flips the grid item's check mark and repaints the background. The mark is set before
		/// GridDraw runs because GridDraw reads it to decide whether to draw grid lines.
		/// </summary>
		private void グリッド表示ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (グリッド表示ToolStripMenuItem.Checked == false)
			{
				グリッド表示ToolStripMenuItem.Checked = true;
				GridDraw();
			}
			else
			{
				// This branch repaints the same background as GridDraw without grid lines, except
				// that the frame outlines use Green rather than LimeGreen.
				グリッド表示ToolStripMenuItem.Checked = false;
				int wBaseLength;
				int hBaseLength;
				Bitmap bmap = new Bitmap(drawShowBox.Width, drawShowBox.Height);
				bmap.SetResolution(100F, 100F);
				Pen basePen = new Pen(Color.RoyalBlue, 0.1f);
				basePen.DashStyle = DashStyle.DashDot;
				Pen pixPen = new Pen(Color.Red, 0.1f);
				Pen printPen = new Pen(Color.Green, 0.1f);
				Pen cursorPen = new Pen(Color.DarkOrange, 0.1f);
				Brush backBrush = new SolidBrush(Color.White);
				Graphics gr = Graphics.FromImage(bmap);
				float width = bmap.Width * gr.DpiX / 25.4f;
				float height = bmap.Height * gr.DpiY / 25.4f;
				gr.FillRectangle(backBrush, 0, 0, width, height);
				gr.PageUnit = GraphicsUnit.Millimeter;
				gr.PageScale = 1;

				for (int i = 0; i < frameQty_Y; i++)
				{
					for (int j = 0; j < frameQty_X; j++)
					{
						gr.DrawRectangle(printPen, j * areaSize.Width + printX, i * areaSize.Height + printY, areaSize.Width, areaSize.Height);
					}
				}
				gr.DrawRectangle(cursorPen, cursorPoint.X, cursorPoint.Y, areaSize.Width, areaSize.Height);
				wBaseLength = 297;
				hBaseLength = 210;
				gr.DrawRectangle(basePen, 0, 0, wBaseLength, hBaseLength);
				gr.PageUnit = GraphicsUnit.Pixel;
				gr.TranslateTransform(0, hBaseLength * gr.DpiY / 25.4f);
				gr.RotateTransform(-90);
				gr.DrawRectangles(pixPen, new RectangleF[] { printDocument.DefaultPageSettings.PrintableArea });
				drawShowBox.BackgroundImage = bmap;
				gr.Dispose();
			}
		}

		/// <summary>
		/// Toggles the check mark and toolPanel's visibility together, so the two stay matched.
		/// </summary>
		private void 設定ツール表示ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (設定ツール表示ToolStripMenuItem.Checked == true)
			{
				設定ツール表示ToolStripMenuItem.Checked = false;
				toolPanel.Visible = false;
			}
			else
			{
				設定ツール表示ToolStripMenuItem.Checked = true;
				toolPanel.Visible = true;
			}
		}

	}
}
