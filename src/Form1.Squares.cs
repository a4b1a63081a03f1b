using System;
using System.Drawing;
using System.Windows.Forms;

namespace sugoroku
{
	partial class Form1
	{
		public void InitializeView()
		{
			// Page setup starts landscape with zero left and top margins.
			this.pageSetupDialog.Document = printDocument;
			this.pageSetupDialog.PageSettings.PaperSize.RawKind = 9;
			this.pageSetupDialog.PageSettings.Landscape = true;
			this.pageSetupDialog.PageSettings.Margins.Left = 0;
			this.pageSetupDialog.PageSettings.Margins.Top = 0;

			printForm.printPreviewControl.Document = printDocument;
			// The label shows the default paper source of the printer chosen in printDialog.
			printForm.casseteLabel.Text = printDialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;
		}

		/// <summary>
		/// Points selectData at slot selectNo, 0 to 53. Any other number leaves selectData
		/// unchanged, with no error.
		/// </summary>
		public void SelectDataSet(int selectNo) {
			switch (selectNo) {
				case 0:
					this.selectData = this.dataFrame0;
					break;
				case 1:
					this.selectData = this.dataFrame1;
					break;
				case 2:
					this.selectData = this.dataFrame2;
					break;
				case 3:
					this.selectData = this.dataFrame3;
					break;
				case 4:
					this.selectData = this.dataFrame4;
					break;
				case 5:
					this.selectData = this.dataFrame5;
					break;
				case 6:
					this.selectData = this.dataFrame6;
					break;
				case 7:
					this.selectData = this.dataFrame7;
					break;
				case 8:
					this.selectData = this.dataFrame8;
					break;
				case 9:
					this.selectData = this.dataFrame9;
					break;
				case 10:
					this.selectData = this.dataFrame10;
					break;
				case 11:
					this.selectData = this.dataFrame11;
					break;
				case 12:
					this.selectData = this.dataFrame12;
					break;
				case 13:
					this.selectData = this.dataFrame13;
					break;
				case 14:
					this.selectData = this.dataFrame14;
					break;
				case 15:
					this.selectData = this.dataFrame15;
					break;
				case 16:
					this.selectData = this.dataFrame16;
					break;
				case 17:
					this.selectData = this.dataFrame17;
					break;
				case 18:
					this.selectData = this.dataFrame18;
					break;
				case 19:
					this.selectData = this.dataFrame19;
					break;
				case 20:
					this.selectData = this.dataFrame20;
					break;
				case 21:
					this.selectData = this.dataFrame21;
					break;
				case 22:
					this.selectData = this.dataFrame22;
					break;
				case 23:
					this.selectData = this.dataFrame23;
					break;
				case 24:
					this.selectData = this.dataFrame24;
					break;
				case 25:
					this.selectData = this.dataFrame25;
					break;
				case 26:
					this.selectData = this.dataFrame26;
					break;
				case 27:
					this.selectData = this.dataFrame27;
					break;
				case 28:
					this.selectData = this.dataFrame28;
					break;
				case 29:
					this.selectData = this.dataFrame29;
					break;
				case 30:
					this.selectData = this.dataFrame30;
					break;
				case 31:
					this.selectData = this.dataFrame31;
					break;
				case 32:
					this.selectData = this.dataFrame32;
					break;
				case 33:
					this.selectData = this.dataFrame33;
					break;
				case 34:
					this.selectData = this.dataFrame34;
					break;
				case 35:
					this.selectData = this.dataFrame35;
					break;
				case 36:
					this.selectData = this.dataFrame36;
					break;
				case 37:
					this.selectData = this.dataFrame37;
					break;
				case 38:
					this.selectData = this.dataFrame38;
					break;
				case 39:
					this.selectData = this.dataFrame39;
					break;
				case 40:
					this.selectData = this.dataFrame40;
					break;
				case 41:
					this.selectData = this.dataFrame41;
					break;
				case 42:
					this.selectData = this.dataFrame42;
					break;
				case 43:
					this.selectData = this.dataFrame43;
					break;
				case 44:
					this.selectData = this.dataFrame44;
					break;
				case 45:
					this.selectData = this.dataFrame45;
					break;
				case 46:
					this.selectData = this.dataFrame46;
					break;
				case 47:
					this.selectData = this.dataFrame47;
					break;
				case 48:
					this.selectData = this.dataFrame48;
					break;
				case 49:
					this.selectData = this.dataFrame49;
					break;
				case 50:
					this.selectData = this.dataFrame50;
					break;
				case 51:
					this.selectData = this.dataFrame51;
					break;
				case 52:
					this.selectData = this.dataFrame52;
					break;
				case 53:
					this.selectData = this.dataFrame53;
					break;
			}
		}

		/// <summary>
		/// Writes the edited selectData back into slot selectNo and marks the board unsaved when it
		/// differs from what the slot held. selectData is kept in newData first because
		/// SelectDataSet overwrites it to fetch the old value for the comparison. A number outside
		/// 0 to 53 leaves selectData as it was, so nothing is flagged or stored.
		/// </summary>
		public void ReturnDataSet(int selectNo) {
			// Writing back data that differs from the slot's leaves the board unsaved.
			FrameData newData = this.selectData;
			SelectDataSet(selectNo);
			if (!this.selectData.Equals(newData)) this.dataNoSaved = true;
			this.selectData = newData;
			switch (selectNo) {
				case 0:
					this.dataFrame0 = this.selectData;
					break;
				case 1:
					this.dataFrame1 = this.selectData;
					break;
				case 2:
					this.dataFrame2 = this.selectData;
					break;
				case 3:
					this.dataFrame3 = this.selectData;
					break;
				case 4:
					this.dataFrame4 = this.selectData;
					break;
				case 5:
					this.dataFrame5 = this.selectData;
					break;
				case 6:
					this.dataFrame6 = this.selectData;
					break;
				case 7:
					this.dataFrame7 = this.selectData;
					break;
				case 8:
					this.dataFrame8 = this.selectData;
					break;
				case 9:
					this.dataFrame9 = this.selectData;
					break;
				case 10:
					this.dataFrame10 = this.selectData;
					break;
				case 11:
					this.dataFrame11 = this.selectData;
					break;
				case 12:
					this.dataFrame12 = this.selectData;
					break;
				case 13:
					this.dataFrame13 = this.selectData;
					break;
				case 14:
					this.dataFrame14 = this.selectData;
					break;
				case 15:
					this.dataFrame15 = this.selectData;
					break;
				case 16:
					this.dataFrame16 = this.selectData;
					break;
				case 17:
					this.dataFrame17 = this.selectData;
					break;
				case 18:
					this.dataFrame18 = this.selectData;
					break;
				case 19:
					this.dataFrame19 = this.selectData;
					break;
				case 20:
					this.dataFrame20 = this.selectData;
					break;
				case 21:
					this.dataFrame21 = this.selectData;
					break;
				case 22:
					this.dataFrame22 = this.selectData;
					break;
				case 23:
					this.dataFrame23 = this.selectData;
					break;
				case 24:
					this.dataFrame24 = this.selectData;
					break;
				case 25:
					this.dataFrame25 = this.selectData;
					break;
				case 26:
					this.dataFrame26 = this.selectData;
					break;
				case 27:
					this.dataFrame27 = this.selectData;
					break;
				case 28:
					this.dataFrame28 = this.selectData;
					break;
				case 29:
					this.dataFrame29 = this.selectData;
					break;
				case 30:
					this.dataFrame30 = this.selectData;
					break;
				case 31:
					this.dataFrame31 = this.selectData;
					break;
				case 32:
					this.dataFrame32 = this.selectData;
					break;
				case 33:
					this.dataFrame33 = this.selectData;
					break;
				case 34:
					this.dataFrame34 = this.selectData;
					break;
				case 35:
					this.dataFrame35 = this.selectData;
					break;
				case 36:
					this.dataFrame36 = this.selectData;
					break;
				case 37:
					this.dataFrame37 = this.selectData;
					break;
				case 38:
					this.dataFrame38 = this.selectData;
					break;
				case 39:
					this.dataFrame39 = this.selectData;
					break;
				case 40:
					this.dataFrame40 = this.selectData;
					break;
				case 41:
					this.dataFrame41 = this.selectData;
					break;
				case 42:
					this.dataFrame42 = this.selectData;
					break;
				case 43:
					this.dataFrame43 = this.selectData;
					break;
				case 44:
					this.dataFrame44 = this.selectData;
					break;
				case 45:
					this.dataFrame45 = this.selectData;
					break;
				case 46:
					this.dataFrame46 = this.selectData;
					break;
				case 47:
					this.dataFrame47 = this.selectData;
					break;
				case 48:
					this.dataFrame48 = this.selectData;
					break;
				case 49:
					this.dataFrame49 = this.selectData;
					break;
				case 50:
					this.dataFrame50 = this.selectData;
					break;
				case 51:
					this.dataFrame51 = this.selectData;
					break;
				case 52:
					this.dataFrame52 = this.selectData;
					break;
				case 53:
					this.dataFrame53 = this.selectData;
					break;				
			}
		}

		/// <summary>
		/// Loads one square's data into the editor controls without marking anything changed.
		/// </summary>
		public void DataToObject(FrameData data) {
			System.Drawing.Bitmap setBitmap = new System.Drawing.Bitmap(this.pictureImgBox.Width, this.pictureImgBox.Height);
			Graphics gPicture = Graphics.FromImage(setBitmap);


			// The blank preview is filled with the square's background colour and used when there
			// is no image file.
			Color backColor = Color.FromArgb(data.backColor_R, data.backColor_G, data.backColor_B);
			gPicture.Clear(backColor);
			gPicture.Dispose();

			// Stored arrow codes map to list rows as 0→0, 3→1, 4→2, 1→3, 2→4. ObjectToData applies
			// the inverse, so both tables must change together. A code outside 0 to 4 leaves the
			// row as it was.
			switch (data.InArrow) {
				case 0:
					this.inArrowList.SelectedIndex = 0;
					break;
				case 3:
					this.inArrowList.SelectedIndex = 1;
					break;
				case 4:
					this.inArrowList.SelectedIndex = 2;
					break;
				case 1:
					this.inArrowList.SelectedIndex = 3;
					break;
				case 2:
					this.inArrowList.SelectedIndex = 4;
					break;
			}

			switch (data.OutArrow) {
				case 0:
					this.outArrowList.SelectedIndex = 0;
					break;
				case 3:
					this.outArrowList.SelectedIndex = 1;
					break;
				case 4:
					this.outArrowList.SelectedIndex = 2;
					break;
				case 1:
					this.outArrowList.SelectedIndex = 3;
					break;
				case 2:
					this.outArrowList.SelectedIndex = 4;
					break;
			}

			this.backPanel.BackColor = Color.FromArgb(data.backColor_R, data.backColor_G, data.backColor_B);
			this.linePanel.BackColor = Color.FromArgb(data.lineColor_R, data.lineColor_G, data.lineColor_B);
			// Frame and ellipse areas are inset from the square: an areaSize of 60×60 gives 50×50
			// and 40×40.
			this.writeSize = new Size(this.areaSize.Width - 10, this.areaSize.Height - 10);
			this.elipseSize = new Size(this.areaSize.Width - 20, this.areaSize.Height - 20);

			// Only shape types 0 to 3 reset and highlight a button. Other values leave the buttons
			// as they are.
			switch (data.shapeType) {
				case 0:
					ButtonReset();
					this.elipseButton.BackColor = Color.Red;
					break;
				case 1:
					ButtonReset();
					this.polygonButton.BackColor = Color.Red;
					break;
				case 2:
					ButtonReset();
					this.starButton.BackColor = Color.Red;
					break;
				case 3:
					ButtonReset();
					this.hertButton.BackColor = Color.Red;
					break;
			}

			// Showing a square's shape is no change to pass on to the linked squares.
			bool linkedNow = this.linked;
			this.linked = false;
			// Values outside the controls' Minimum/Maximum throw, so stored sizes, radii and
			// corner counts must fit those ranges.
			this.shapeSizeNumeric.Value = data.shapeSize;
			this.inRDentTrackBar.Value = data.starInR;
			this.cornerNumericUpDown.Value = data.edgeCount;
			this.linked = linkedNow;

			this.textFontDialog.Font = data.textFont;
			this.textBox.Text = data.Text;
			this.textColorPanel.BackColor = Color.FromArgb(data.textColor_R, data.textColor_G, data.textColor_B);
			this.centerCheckBox.Checked = data.strCenter;

			if (data.ImgFileName == "" || data.ImgFileName == null) {
				this.picCheckBox.Checked = data.imgCheck;
				this.pictureLoadButton.Enabled = false;
				this.ratioCheckBox1.Enabled = false;
				this.ratioCheckBox2.Enabled = false;
				this.pictureImgBox.Image = setBitmap;
			}
			else {
				this.picCheckBox.Checked = data.imgCheck;
				this.pictureLoadButton.Enabled = true;
				this.ratioCheckBox1.Enabled = true;
				this.ratioCheckBox2.Enabled = true;

				System.Drawing.Bitmap tempBmp;
				System.Drawing.Bitmap writeBmp = new System.Drawing.Bitmap(this.pictureImgBox.Width, this.pictureImgBox.Height);
				// Loading from the path throws if the file is missing or is not an image. The
				// bitmap is disposed after drawing, while writeBmp stays as the picture box image.
				tempBmp = new System.Drawing.Bitmap(data.ImgFileName);
				float ratio;
				int pxWidth = tempBmp.Size.Width;
				int pxHeight = tempBmp.Size.Height;
				RectangleF bounds;
				SizeF imageSize;
				Graphics gPicture2 = Graphics.FromImage(writeBmp);

				bounds = new RectangleF(0, 0, this.pictureImgBox.Width, this.pictureImgBox.Height);
				// Size in inches (pixels / dpi), fitted into the box while keeping the aspect
				// ratio. For example, 300×150 px at 100 dpi is 3×1.5. For a 100×80 box the ratio
				// is min(33.3, 53.3), giving 100×50, drawn at (5, 20) because of the +5 offset.
				imageSize = new SizeF(pxWidth / tempBmp.HorizontalResolution, pxHeight / tempBmp.VerticalResolution);
				ratio = Math.Min(bounds.Width / imageSize.Width, bounds.Height / imageSize.Height);
				imageSize = new SizeF(imageSize.Width * ratio, imageSize.Height * ratio);
				gPicture2.DrawImage(tempBmp, (bounds.Width - imageSize.Width) / 2f + 5,
					(bounds.Height - imageSize.Height) / 2f + 5,
					imageSize.Width, imageSize.Height);

				this.pictureImgBox.Image = writeBmp;
				gPicture2.Dispose();
				tempBmp.Dispose();
			}

			this.comandFontDialog.Font = data.commandFont;

			string tempStr;
			tempStr = data.Command;
			this.comandColorPanel.BackColor = Color.FromArgb(data.commandColor_R, data.commandColor_G, data.commandColor_B);
			if (tempStr == "" || tempStr == null) {
				this.numericUpDown.Value = 0;
				this.commandListBox.SelectedIndex = 0;
			}
			else {
				string numStr;
				// Splits a stored command by digits: "12abc" gives 12 for the counter and "abc"
				// for the list. With no digits at all, both controls keep their previous values.
				numStr = System.Text.RegularExpressions.Regex.Replace(tempStr, @"[^0-9]", "");  //数値を抽出
				if (numStr != "") {
					this.numericUpDown.Text = numStr;
					tempStr = System.Text.RegularExpressions.Regex.Replace(tempStr, @"[0-9]", "");  //数値以外を抽出
					this.commandListBox.SelectedItem = tempStr;
				}
			}
		}

		/// <summary>
		/// Copies the editor controls into selectData and stores it in slot areaNo.
		/// </summary>
		public void ObjectToData() {
			// Inverse of the arrow table in DataToObject: row 1 stores 3, row 3 stores 1, and so
			// on. An unselected list (-1) leaves the stored code unchanged.
			switch (this.inArrowList.SelectedIndex) {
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

			switch (this.outArrowList.SelectedIndex) {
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

			selectData.backColor_R = this.backPanel.BackColor.R;
			selectData.backColor_G = this.backPanel.BackColor.G;
			selectData.backColor_B = this.backPanel.BackColor.B;

			selectData.textFont = textFontDialog.Font;
			selectData.Text = this.textBox.Text;

			selectData.commandFont = comandFontDialog.Font;
			// Stored as the number followed by the item text, which DataToObject splits again by
			// digits. The number part is never empty, so Command is never empty either.
			selectData.Command = this.numericUpDown.Value.ToString() + this.commandListBox.SelectedItem;

			//空が非存在であれば
			if (selectData.Text != "" && selectData.Command != "") selectData.NotData = true;

			ReturnDataSet(this.areaNo);
		}

		/// <summary>
		/// Draws one square onto drawShowBox.Image: arrows, an optional framed image, the shape,
		/// then text and command.
		/// </summary>
		public void AreaDraw(FrameData tempData)
		{
			float lineWidth = 1;
			// Offset that centres the shape in the square: an area 60 wide with shapeSize 40 gives
			// 10.
			float centerPos = (this.areaSize.Width - tempData.shapeSize) / 2;
			// Width is divided before the 5 is taken off: a width of 60 gives 25.
			float pictCenter = this.areaSize.Width / 2 - 5;
			int nextGap = 5;
			// Squares drawn with 54 frames sit flush, so arrows get no extra gap from the edge.
			if (this.frameQty == 54) {
				nextGap = 0;
			}

			Color backColor = Color.FromArgb(tempData.backColor_R, tempData.backColor_G, tempData.backColor_B);
			Color lineColor = Color.FromArgb(tempData.lineColor_R, tempData.lineColor_G, tempData.lineColor_B);
			Color textColor = Color.FromArgb(tempData.textColor_R, tempData.textColor_G, tempData.textColor_B);
			Color commandColor = Color.FromArgb(tempData.commandColor_R, tempData.commandColor_G, tempData.commandColor_B);

			Pen setLinePen = new Pen(lineColor, 0.1f);
			Brush setBackBrush = new SolidBrush(backColor);
			// These brush fields are replaced on every draw and disposed at the end of it.
			this.textBrush = new SolidBrush(textColor);
			this.comandBrush = new SolidBrush(commandColor);

			Graphics gViewArea = Graphics.FromImage(drawShowBox.Image);
			// All board coordinates below are millimetres, not pixels.
			gViewArea.PageUnit = GraphicsUnit.Millimeter;
			gViewArea.PageScale = 1;

			// For squares with data, the in-arrow is drawn nextGap further inward, and a second
			// image is placed at the edge itself.
			switch (tempData.InArrow)
			{
				case 3:
					if (tempData.NotData == false) {
						gViewArea.DrawImage(this.arrowImageList.Images[2], tempData.LU.X - lineWidth, tempData.LU.Y + pictCenter);
					}
					else {
						gViewArea.DrawImage(this.arrowImageList.Images[2], tempData.LU.X - lineWidth + nextGap, tempData.LU.Y + pictCenter);
						gViewArea.DrawImage(this.arrowImageList.Images[0], tempData.LU.X - lineWidth, tempData.LU.Y + pictCenter);
					}
					break;
				case 4:
					if (tempData.NotData == false) {
						gViewArea.DrawImage(this.arrowImageList.Images[3], tempData.RU.X - nextGap, tempData.RU.Y + pictCenter);
					}
					else {
						gViewArea.DrawImage(this.arrowImageList.Images[3], tempData.RU.X - nextGap - 5, tempData.RU.Y + pictCenter);
						gViewArea.DrawImage(this.arrowImageList.Images[0], tempData.RU.X - nextGap, tempData.RU.Y + pictCenter);
					}
					break;
				case 1:
					if (tempData.NotData == false) {
						gViewArea.DrawImage(this.arrowImageList.Images[4], tempData.LU.X + pictCenter, tempData.LU.Y - lineWidth);
					}
					else {
						gViewArea.DrawImage(this.arrowImageList.Images[4], tempData.LU.X + pictCenter, tempData.LU.Y - lineWidth
							+ nextGap);
						gViewArea.DrawImage(this.arrowImageList.Images[1], tempData.LU.X + pictCenter, tempData.LU.Y - lineWidth);
					}
					break;
				case 2:
					if (tempData.NotData == false) {
						gViewArea.DrawImage(this.arrowImageList.Images[5], tempData.LD.X + pictCenter, tempData.LD.Y - nextGap);
					}
					else {
						gViewArea.DrawImage(this.arrowImageList.Images[5], tempData.LD.X + pictCenter, tempData.LD.Y - nextGap - 5);
						gViewArea.DrawImage(this.arrowImageList.Images[1], tempData.LD.X + pictCenter, tempData.LD.Y - nextGap);
					}
					break;
			}

			// Each out-arrow image is drawn twice, 5 mm apart.
			switch (tempData.OutArrow)
			{
				case 3:
					gViewArea.DrawImage(this.arrowImageList.Images[0], tempData.LU.X - lineWidth, tempData.LU.Y + pictCenter);
					gViewArea.DrawImage(this.arrowImageList.Images[0], tempData.LU.X - lineWidth + 5, tempData.LU.Y + pictCenter);
					break;
				case 4:
					gViewArea.DrawImage(this.arrowImageList.Images[0], tempData.RU.X - nextGap, tempData.RU.Y + pictCenter);
					gViewArea.DrawImage(this.arrowImageList.Images[0], tempData.RU.X - nextGap - 5, tempData.RU.Y + pictCenter);
					break;
				case 1:
					gViewArea.DrawImage(this.arrowImageList.Images[1], tempData.LU.X + pictCenter, tempData.LU.Y - lineWidth);
					gViewArea.DrawImage(this.arrowImageList.Images[1], tempData.LU.X + pictCenter, tempData.LU.Y - lineWidth + 5);
					break;
				case 2:
					gViewArea.DrawImage(this.arrowImageList.Images[1], tempData.LD.X + pictCenter, tempData.LD.Y - nextGap);
					gViewArea.DrawImage(this.arrowImageList.Images[1], tempData.LD.X + pictCenter, tempData.LD.Y - nextGap - 5);
					break;
			}

			if (tempData.imgCheck && tempData.ImgFileName != "") {
				System.Drawing.Bitmap tempBmp;
				System.Drawing.Bitmap writeBmp = new System.Drawing.Bitmap(this.pictureImgBox.Width, this.pictureImgBox.Height);
				System.Drawing.Size cornerSize = new System.Drawing.Size(0, 0);
				tempBmp = new System.Drawing.Bitmap(tempData.ImgFileName);
				float ratio;
				int pxWidth = tempBmp.Size.Width;
				int pxHeight = tempBmp.Size.Height;
				RectangleF bounds;
				SizeF imageSize;
				Graphics gPicture2 = Graphics.FromImage(writeBmp);

				bounds = new RectangleF(0, 0, this.pictureImgBox.Width, this.pictureImgBox.Height);
				imageSize = new SizeF(pxWidth / tempBmp.HorizontalResolution, pxHeight / tempBmp.VerticalResolution);
				ratio = Math.Min(bounds.Width / imageSize.Width, bounds.Height / imageSize.Height);
				imageSize = new SizeF(imageSize.Width * ratio, imageSize.Height * ratio);
				gPicture2.DrawImage(tempBmp, (bounds.Width - imageSize.Width) / 2f + 5,
					(bounds.Height - imageSize.Height) / 2f + 5,
					imageSize.Width, imageSize.Height);

				this.pictureLoadButton.Enabled = true;
				this.ratioCheckBox1.Enabled = true;
				this.ratioCheckBox2.Enabled = true;
				pxWidth = tempBmp.Size.Width;
				pxHeight = tempBmp.Size.Height;
				// Fits the image again, this time to the frame size (writeSize) instead of the
				// preview box.
				bounds = new RectangleF(0, 0, this.writeSize.Width, this.writeSize.Height);
				imageSize = new SizeF(pxWidth / tempBmp.HorizontalResolution, pxHeight / tempBmp.VerticalResolution);
				ratio = Math.Min(bounds.Width / imageSize.Width, bounds.Height / imageSize.Height);
				imageSize = new SizeF(imageSize.Width * ratio, imageSize.Height * ratio);

				// The corner radius is read from the control on every draw, not from the square's
				// data.
				this.cornerR = (int)this.RNumericUpDown.Value;
				System.Drawing.Point pos = new System.Drawing.Point(0, 0);
				System.Drawing.Point posBL, posRU, posRB;
				posBL = new Point();
				posRU = new Point();
				posRB = new Point();

				System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

				// The frame is centred between selectData's corners, in integer arithmetic. With
				// LU.X 0, RU.X 60 and a width of 50, pos.X is 5.
				pos.X = this.selectData.LU.X + (this.selectData.RU.X - this.selectData.LU.X - this.writeSize.Width) / 2;
				pos.Y = this.selectData.LU.Y + (this.selectData.LD.Y - this.selectData.LU.Y - this.writeSize.Height) / 2;
				posBL.X = pos.X;
				posBL.Y = pos.Y + writeSize.Height;
				posRU.X = pos.X + writeSize.Width;
				posRU.Y = pos.Y;
				posRB.X = posBL.X + writeSize.Width;
				posRB.Y = posBL.Y;

				if (cornerR == 0) {
					gViewArea.FillRectangle(setBackBrush, pos.X, pos.Y, this.writeSize.Width, this.writeSize.Height);
					gViewArea.DrawRectangle(setLinePen, pos.X, pos.Y, this.writeSize.Width, this.writeSize.Height);
				}
				else {
					// Four arcs of diameter 2×cornerR run clockwise from the top left. The path
					// does not include the left side, so it is drawn separately.
					gp.AddArc(pos.X, pos.Y, (cornerR * 2), (cornerR * 2), 180f, 90f);
					gp.AddArc(posRU.X - (cornerR * 2), posRU.Y, (cornerR * 2), (cornerR * 2), 270f, 90f);
					gp.AddArc(posRB.X - (cornerR * 2), posRB.Y - (cornerR * 2), (cornerR * 2), (cornerR * 2), 0f, 90);
					gp.AddArc(posBL.X, posBL.Y - (cornerR * 2), (cornerR * 2), (cornerR * 2), 90f, 90);
					gViewArea.FillPath(setBackBrush, gp);
					gViewArea.DrawPath(setLinePen, gp);
					gViewArea.DrawLine(setLinePen, pos.X, pos.Y + cornerR, posBL.X, posBL.Y - cornerR);
				}

				if (tempData.stretch == false) {
					// How far the fitted image exceeds the frame's straight inner span. With
					// writeSize 50 and cornerR 5 the span is 40, so a 45 mm image gives 5. When
					// the image exceeds it in both directions, a square-cornered frame is drawn
					// instead of the rounded path.
					cornerSize.Width = (int)(imageSize.Width - (this.writeSize.Width - cornerR * 2));
					cornerSize.Height = (int)(imageSize.Height - (this.writeSize.Height - cornerR * 2));
					if (cornerSize.Width > 1 && cornerSize.Height > 1) {
						gViewArea.FillRectangle(setBackBrush, tempData.LU.X + 5, tempData.LU.Y + 5, this.writeSize.Width, this.writeSize.Height);
						gViewArea.DrawImage(tempBmp, tempData.LU.X + (bounds.Width - imageSize.Width) / 2f + 5,
							tempData.LU.Y + (bounds.Height - imageSize.Height) / 2f + 5, imageSize.Width, imageSize.Height);
						gViewArea.DrawRectangle(setLinePen, tempData.LU.X + 5, tempData.LU.Y + 5, this.writeSize.Width, this.writeSize.Height);
					}
					else {
						gViewArea.DrawImage(tempBmp, tempData.LU.X + (bounds.Width - imageSize.Width) / 2f + 5,
							tempData.LU.Y + (bounds.Height - imageSize.Height) / 2f + 5, imageSize.Width, imageSize.Height);
						gViewArea.DrawPath(setLinePen, gp);
						gViewArea.DrawLine(setLinePen, pos.X, pos.Y + cornerR, posBL.X, posBL.Y - cornerR);
					}
				}
				else {
					gViewArea.DrawImage(tempBmp, tempData.LU.X + 5, tempData.LU.Y + 5,
						this.writeSize.Width, this.writeSize.Height);
					gViewArea.DrawRectangle(setLinePen, tempData.LU.X + 5, tempData.LU.Y + 5, this.writeSize.Width, this.writeSize.Height);
				}

				// Bottom edge between the two lower corners. It is drawn in every image branch.
				gViewArea.DrawLine(setLinePen, posBL.X + cornerR, posRB.Y, posRB.X - cornerR, posRB.Y);

				gPicture2.Dispose();
				tempBmp.Dispose();
				writeBmp.Dispose();
				gp.Dispose();
			}

			SizeF stringSize = gViewArea.MeasureString(tempData.Text, tempData.textFont);
			SizeF commandSize = gViewArea.MeasureString(tempData.Command, tempData.commandFont);

			if (tempData.InArrow > 0 || tempData.OutArrow > 0)
			{
				if (tempData.NotData == true)
				{
					if (tempData.imgCheck == false) {
						// The shape type and edge count come from selectData, while size and
						// position come from tempData.
						switch (this.selectData.shapeType) {
							case 0:
								gViewArea.FillEllipse(setBackBrush, tempData.LU.X + centerPos, tempData.LU.Y + centerPos,
									tempData.shapeSize, tempData.shapeSize);
								gViewArea.DrawEllipse(setLinePen, tempData.LU.X + centerPos, tempData.LU.Y + centerPos,
									tempData.shapeSize, tempData.shapeSize);
								break;
							case 1:
								PointF[] corners = new PointF[this.selectData.edgeCount + 1];
								int tempNum = this.selectData.edgeCount;
								int cornerQty = 0;
								float tempR = this.selectData.shapeSize / 2;
								float localLU_X = tempData.LU.X + centerPos;
								float localLU_Y = tempData.LU.Y + centerPos;
								float localC_X = localLU_X + tempR;
								float localC_Y = localLU_Y + tempR;

								// Steps of 2π/n starting at the top vertex. The bound 6.3 is just
								// over 2π, so the loop makes n points. corners[n] then repeats the
								// first one to close the outline. For n = 4 and r = 20 the points
								// are top, right, bottom and left, 20 from the centre.
								for (float Rad = 0; Rad < 6.3; Rad += (float)(2 * Math.PI / tempNum)) {
									float cornerX = localC_X + tempR * (float)Math.Sin(Rad);
									float cornerY = localC_Y - tempR * (float)Math.Cos(Rad);

									corners[cornerQty] = new PointF(cornerX, cornerY);
									cornerQty++;
								}

								corners[tempNum] = corners[0];
								gViewArea.FillPolygon(setBackBrush, corners);
								gViewArea.DrawPolygon(setLinePen, corners);
								break;
							case 2:
								corners = new PointF[this.selectData.edgeCount + 1];
								tempNum = this.selectData.edgeCount;
								cornerQty = 0;
								tempR = this.selectData.shapeSize / 2;
								localLU_X = tempData.LU.X + centerPos;
								localLU_Y = tempData.LU.Y + centerPos;
								localC_X = localLU_X + tempR;
								localC_Y = localLU_Y + tempR;

								PointF[] starPoints = new PointF[tempNum * 2];
								int starIndex = 0;

								float innerR = 0f;
								float startAngle = 0f;
								PointF innerPoint = new PointF(0, 0);
								PointF outerPoint = new PointF(0, 0);

								// starInR is in tenths of the outer radius: 4 with a radius of 20
								// gives 8. Triangles always use 0.15.
								innerR = tempR * (this.selectData.starInR / 10f);
								if(tempNum == 3) innerR = tempR * 0.15f;
								float stepAngle = 360f / tempNum;
								
								// Even counts start half a step later, so the star sits
								// symmetrically. 0.01745 converts degrees to radians.
								if (tempNum % 2 == 0) startAngle = 90 + stepAngle / 2;
								else startAngle = 90;
								
								float startRad = startAngle * 0.01745f;
								float stepRad = stepAngle * 0.01745f;
								float halfStepRad = stepRad / 2;

								float width = tempR * 2;
								float height = tempR * 2;
								if (width == 0) width = 1;
								if (height == 0) height = 1;

								// The -0.1 keeps float drift from adding an extra step beyond the
								// n points that starPoints has room for. Each step stores an outer
								// tip, half a step back, and then an inner point.
								for (float rs = startRad; rs <= startRad + stepRad * tempNum - 0.1f; rs += stepRad) {
									innerPoint.X = (float)(localC_X + innerR * Math.Cos(rs));
									innerPoint.Y = (float)(localC_Y + innerR * Math.Sin(rs));
									outerPoint.X = (float)(localC_X + tempR * Math.Cos(rs - halfStepRad));
									outerPoint.Y = (float)(localC_Y + tempR * Math.Sin(rs - halfStepRad));

									starPoints[starIndex] = outerPoint;
									starPoints[starIndex + 1] = innerPoint;
									starIndex += 2;
								}
								gViewArea.FillPolygon(setBackBrush, starPoints);
								gViewArea.DrawPolygon(setLinePen, starPoints);
								break;
							case 3:
								PointF[] heartPoints = new PointF[8];
								localLU_X = tempData.LU.X + centerPos;
								localLU_Y = tempData.LU.Y + centerPos;
								float localRD_X = localLU_X + this.selectData.shapeSize;
								float localRD_Y = localLU_Y + this.selectData.shapeSize;
								width = tempData.shapeSize;
								height = tempData.shapeSize;
								float halfWidth = width / 2f;

								// Two Béziers run from the bottom tip to the top middle. Their
								// control points lie width/3 outside the box to make the lobes.
								heartPoints[0] = new PointF(localLU_X + halfWidth, localRD_Y);
								heartPoints[1] = new PointF(localLU_X, localRD_Y - height / 4f);
								heartPoints[2] = new PointF(localLU_X - width / 3f, localLU_Y - width / 3f);
								heartPoints[3] = new PointF(localLU_X + halfWidth, localLU_Y);
								heartPoints[4] = heartPoints[3];
								heartPoints[5] = new PointF(localRD_X + width / 3f, localLU_Y - width / 3f);
								heartPoints[6] = new PointF(localRD_X, localRD_Y - height / 4f);
								heartPoints[7] = heartPoints[0];

								//ハートの曲線を描く
								System.Drawing.Drawing2D.GraphicsPath gq = new System.Drawing.Drawing2D.GraphicsPath();
								gq.AddBezier(heartPoints[0], heartPoints[1], heartPoints[2], heartPoints[3]);
								gq.AddBezier(heartPoints[4], heartPoints[5], heartPoints[6], heartPoints[7]);

								gViewArea.FillPath(setBackBrush, gq);
								gViewArea.DrawPath(setLinePen, gq);
								gq.CloseFigure();
								break;
						}
					}
				}

				// Squares without data get only the plain or rounded frame.
				if (tempData.NotData == false && tempData.imgCheck == false) {
					this.cornerR = (int)this.RNumericUpDown.Value;
					System.Drawing.Point pos = new System.Drawing.Point(0, 0);
					System.Drawing.Point posBL, posRU, posRB;
					posBL = new Point();
					posRU = new Point();
					posRB = new Point();

					System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

					pos.X = this.selectData.LU.X + (this.selectData.RU.X - this.selectData.LU.X - this.writeSize.Width) / 2;
					pos.Y = this.selectData.LU.Y + (this.selectData.LD.Y - this.selectData.LU.Y - this.writeSize.Height) / 2;
					posBL.X = pos.X;
					posBL.Y = pos.Y + writeSize.Height;
					posRU.X = pos.X + writeSize.Width;
					posRU.Y = pos.Y;
					posRB.X = posBL.X + writeSize.Width;
					posRB.Y = posBL.Y;

					if (cornerR == 0) {
						gViewArea.FillRectangle(setBackBrush, pos.X, pos.Y, this.writeSize.Width, this.writeSize.Height);
						gViewArea.DrawRectangle(setLinePen, pos.X, pos.Y, this.writeSize.Width, this.writeSize.Height);
					}
					else {
						gp.AddArc(pos.X, pos.Y, (cornerR * 2), (cornerR * 2), 180f, 90f);
						gp.AddArc(posRU.X - (cornerR * 2), posRU.Y, (cornerR * 2), (cornerR * 2), 270f, 90f);
						gp.AddArc(posRB.X - (cornerR * 2), posRB.Y - (cornerR * 2), (cornerR * 2), (cornerR * 2), 0f, 90f);
						gp.AddArc(posBL.X, posBL.Y - (cornerR * 2), (cornerR * 2), (cornerR * 2), 90f, 90f);
						gViewArea.FillPath(setBackBrush, gp);
						gViewArea.DrawPath(setLinePen, gp);
						gViewArea.DrawLine(setLinePen, pos.X, pos.Y + cornerR, posBL.X, posBL.Y - cornerR);
					}
					gp.Dispose();
				}

				if (tempData.strCenter == true)
				{
					// Centred text is centred horizontally only. The vertical offset is always
					// centerPos.
					gViewArea.DrawString(tempData.Text, tempData.textFont, this.textBrush, tempData.LU.X + (this.areaSize.Width - stringSize.Width) / 2f, tempData.LU.Y + centerPos);
				}
				else
				{
					gViewArea.DrawString(tempData.Text, tempData.textFont, this.textBrush, tempData.LU.X + centerPos, tempData.LU.Y + centerPos);
				}
				// The command is centred horizontally and sits centerPos above the bottom edge.
				gViewArea.DrawString(tempData.Command, tempData.commandFont, this.comandBrush, tempData.LD.X + (this.areaSize.Width - commandSize.Width) / 2f, tempData.LD.Y - centerPos - commandSize.Height);
			}

			// drawShowBox.Image is drawn on directly, so squares accumulate on it across calls.
			viewPictureBox.BackgroundImage = drawShowBox.Image;
			gViewArea.Dispose();
			setLinePen.Dispose();
			setBackBrush.Dispose();
			this.textBrush.Dispose();
			this.comandBrush.Dispose();
		}
	}
}
