/*
 * Edits the shape drawn in each board square and loads board files from disk. Each shape handler
 * copies the current square (areaNo) into the working record selectData with SelectDataSet,
 * changes it, writes it back with ReturnDataSet, and, while linked is true, passes it to
 * linkedData so every square takes the same shape settings before AllDraw repaints the board.
 * Handlers that change geometry also call DataToObject and areaErase, so the square's old pixels
 * are cleared on drawShowBox before the repaint. OldDataOpen offers to save pending work, clears
 * the board, reads a fixed sequence of binary fields for frameQty squares, and rebuilds two fonts
 * per square from stored style flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Printing;

using System.IO;


namespace sugoroku
{  
	public partial class Form1 : System.Windows.Forms.Form
	{
        // ************************************
        // イベントプロシージャー
        // ************************************
        #region イベントプロシージャー--

        private void RNumericUpDown_Click(object sender, System.EventArgs e)
        {
            // This runs on Click rather than ValueChanged. cornerR is a single form field, not
            // part of any square record, so the whole board is repainted with it.
            cornerR = (int)RNumericUpDown.Value;
            AllDraw();
        }

        private void picCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unchecking disables the picture load and ratio controls and blanks the preview.
            // Checking only re-enables the controls and leaves the preview as it is.
            if (picCheckBox.Checked == false)
            {
                pictureLoadButton.Enabled = false;
                ratioCheckBox1.Enabled = false;
                ratioCheckBox2.Enabled = false;
                
                // The blank bitmap matches the box size. pictureImgBox must already hold an image
                // when this runs, because Dispose is called on it directly.
                Bitmap bmp = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                pictureImgBox.Image.Dispose();
                pictureImgBox.Image = bmp;
            }
            else
            {
                pictureLoadButton.Enabled = true;
                ratioCheckBox1.Enabled = true;
                ratioCheckBox2.Enabled = true;
            }
        }

        private void elipseButton_Click(object sender, System.EventArgs e)
        {
            // shapeType 0 is the code this button sets, and 1, 2 and 3 belong to polygonButton,
            // starButton and hertButton. The record and the button colours change only when the
            // type differs, but linking and the repaint run on every click.
            SelectDataSet(areaNo);
            if (selectData.shapeType != 0)
            {
                ButtonReset();
                elipseButton.BackColor = Color.Red;
                selectData.shapeType = 0;
                ReturnDataSet(areaNo);
            }
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }

        private void polygonButton_Click(object sender, System.EventArgs e)
        {
            // Same sequence as elipseButton_Click, with shapeType 1. Clicking the button that is
            // already red writes nothing back but still relinks and repaints.
            SelectDataSet(areaNo);
            if (selectData.shapeType != 1)
            {
                ButtonReset();
                polygonButton.BackColor = Color.Red;
                selectData.shapeType = 1;
                ReturnDataSet(areaNo);
            }
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }

        private void starButton_Click(object sender, System.EventArgs e)
        {
            // Same sequence as elipseButton_Click, with shapeType 2.
            SelectDataSet(areaNo);
            if (selectData.shapeType != 2)
            {
                ButtonReset();
                starButton.BackColor = Color.Red;
                selectData.shapeType = 2;
                ReturnDataSet(areaNo);
            }
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }

        private void hertButton_Click(object sender, System.EventArgs e)
        {
            // Same sequence as elipseButton_Click, with shapeType 3.
            SelectDataSet(areaNo);
            if (selectData.shapeType != 3)
            {
                ButtonReset();
                hertButton.BackColor = Color.Red;
                selectData.shapeType = 3;
                ReturnDataSet(areaNo);
            }
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }
        #endregion
        
        /// <summary>
        /// Sets all four shape buttons back to Wheat. Each shape handler calls this before painting
        /// its own button Red, so after a change exactly one shape button shows red.
        /// </summary>
        public void ButtonReset()
		{
			elipseButton.BackColor=Color.Wheat;
			polygonButton.BackColor = Color.Wheat;
			starButton.BackColor=Color.Wheat;
			hertButton.BackColor=Color.Wheat;
		}

        private void cornerNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            SelectDataSet(areaNo);
            selectData.edgeCount = (int)cornerNumericUpDown.Value;
            // Both image indexes follow edgeCount at fixed offsets: 3 edges give polygon image 0
            // and star image 6, and 5 edges give 2 and 8. The image list must therefore hold
            // entries for every edge count the control allows.
            polygonButton.ImageIndex = selectData.edgeCount - 3;
            starButton.ImageIndex = selectData.edgeCount + 3;
            ReturnDataSet(areaNo);
            // The record is stored before DataToObject and areaErase run. The erase clears the old
            // pixels at LU, so the repaint starts from a transparent area rather than drawing the
            // new shape over the previous one.
            DataToObject(selectData);
            areaErase(selectData.LU);
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }

        private void DentTrackBar_Scroll(object sender, System.EventArgs e)
        {
            // Only the working copy in selectData changes here. Nothing is written back with
            // ReturnDataSet, erased or repainted, whereas inRDentTrackBar_Scroll does all three.
            selectData.starInR = inRDentTrackBar.Value;
        }

        private void shapeSizeNumeric_ValueChanged(object sender, System.EventArgs e)
        {
            SelectDataSet(areaNo);
            // Same store, erase, link and repaint sequence as cornerNumericUpDown_ValueChanged,
            // applied to shapeSize.
            selectData.shapeSize = (int)shapeSizeNumeric.Value;
            ReturnDataSet(areaNo);
            DataToObject(selectData);
            areaErase(selectData.LU);
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }

        public void areaErase(Point LU)
        {
            // Works on a copy of the current drawShowBox image. The loops include both ends, so
            // with LU at (10, 10) and areaSize 50 by 50 they clear x and y from 10 to 60, which is
            // 51 pixels each way. Every cleared point must lie inside the bitmap, because SetPixel
            // throws ArgumentOutOfRangeException otherwise.
            Bitmap bmp = new Bitmap(drawShowBox.Image);

            Color color = Color.Transparent;
            
            for (int x = LU.X; x <= LU.X + areaSize.Width; x++)
            {
                for (int y = LU.Y; y <= LU.Y + areaSize.Height; y++)
                {
                    bmp.SetPixel(x, y, color);
                }
            }
            // The new bitmap is assigned before the old one is disposed, so the box never shows a
            // disposed image.
            Image oldBmp = drawShowBox.Image;
            drawShowBox.Image = bmp;
            oldBmp.Dispose();
        }

        private void inRDentTrackBar_Scroll(object sender, System.EventArgs e)
        {
            SelectDataSet(areaNo);
            // The inner value is stored, the square is erased, linked squares are updated and the
            // board is repainted, in the same order as the other geometry handlers.
            selectData.starInR = inRDentTrackBar.Value;
            ReturnDataSet(areaNo);
            DataToObject(selectData);
            areaErase(selectData.LU);
            if (linked == true)
            {
                linkedData(selectData);
            }
            AllDraw();
        }

        #region 図形連動処理--
        public void linkedData(FrameData data)
        {
            // The source values are copied into locals before the loop because the loop reloads
            // selectData for each square, and callers pass selectData itself as data.
            int type = data.shapeType;
            int size = data.shapeSize;
            int edgeC = data.edgeCount;
            int starInR = data.starInR;

            // Every square, including the selected one, gets the same shapeType, edgeCount and
            // starInR. shapeSize is copied only to squares whose NotData is true and the rest are
            // set to 20, so a linked size of 35 leaves squares with NotData false at 20.
            for (int i = 0; i < frameQty; i++)
            {   
                SelectDataSet(i);
                selectData.shapeType = type;

                selectData.shapeSize = size;
                if (selectData.NotData == false)
                {
                    selectData.shapeSize = 20;
                }
                
                selectData.edgeCount = edgeC;
                selectData.starInR = starInR;
                ReturnDataSet(i);
            }
            AllDraw();
        }
        #endregion

        private void linkedCheckBox_Click(object sender, System.EventArgs e)
        {
            // Mirrors the check box into linked, which every shape handler reads before calling
            // linkedData. Turning it on does not relink existing squares until the next shape
            // change.
            if (linkedCheckBox.Checked == true)
            {
                linked = true;
            }
            else
            {
                linked = false;
            }
        }

        public void SaveCheck()
        {
            // The question is asked only while dataNoSaved is true, and Yes runs SaveData before
            // the caller goes on.
            if (dataNoSaved == true)
            {
                // Answering No goes on without saving, and unsaved work is discarded.
                DialogResult result = MessageBox.Show("現在のすごろくのデーターが保存されていません。\n"
                + "データー保存しますか？", "保存確認",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
            }
        }

        // shapeData: the current layout, with the four shape fields after each square's corners.
        public void OldDataOpen(bool shapeData = false)         // ** マス目設定データファイルを開く
        {
            // Pending changes are offered for saving before the dialog opens, so even an open that
            // is later cancelled can trigger a save.
            SaveCheck();

            FileStream file = null;
            BinaryReader reader = null;
				         
            // The dialog starts in the user's Personal folder, suggests sugoroku.sgr and lists
            // only .sgr files.
            dataOpenFileDialog.InitialDirectory = 
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dataOpenFileDialog.FileName = "sugoroku.sgr";
            dataOpenFileDialog.Filter = "すごろくデータ(*.sgr)|*.sgr";
            dataOpenFileDialog.CheckPathExists = true;

			if (dataOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
                // Existing board data is cleared once the user confirms a file, and before any
                // bytes are read. Cancelling the dialog returns and leaves the current board
                // untouched.
                InitializeData();

                // The field order below is the file layout: three arrow colour bytes, an Int32 for
                // cornerR, then one record per square for frameQty squares, with no count stored
                // in the file. Reading any field with the wrong type or in the wrong order shifts
                // every field after it.
                try
				{
					file = new FileStream(dataOpenFileDialog.FileName,
						FileMode.Open,FileAccess.Read);
					reader = new BinaryReader(file);

					//-$$ データの読み込み $$--
					arrowColor_R = reader.ReadByte();
					arrowColor_G = reader.ReadByte();
					arrowColor_B = reader.ReadByte();

                    cornerR = reader.ReadInt32();
					
					for(int counter = 0;counter <= frameQty-1; counter++)
					{
                        SelectDataSet(counter);

                        // Strings are read with BinaryReader.ReadString, which expects a length
                        // prefix before the characters. Each font is stored as a name, a Single
                        // size and four style flags in the order bold, italic, strikeout,
                        // underline.
                        selectData.InArrow = reader.ReadInt32();
                        selectData.OutArrow = reader.ReadInt32();
						selectData.NotData = reader.ReadBoolean();
						selectData.backColor_R = reader.ReadByte();
						selectData.backColor_G = reader.ReadByte();
						selectData.backColor_B = reader.ReadByte();
						selectData.lineColor_R = reader.ReadByte();
						selectData.lineColor_G = reader.ReadByte();
						selectData.lineColor_B = reader.ReadByte();
						selectData.Text = reader.ReadString();

						// Font data is held in locals until the whole record is read; the Font
						// objects are built after it, and then the square is stored.
						string tFontName = reader.ReadString();
						float tFontSize = reader.ReadSingle();
						bool tFontBold = reader.ReadBoolean();
						bool tFontItalic = reader.ReadBoolean();
						bool tFontStrikeout = reader.ReadBoolean();
						bool tFontUnderline = reader.ReadBoolean();

						selectData.textColor_R = reader.ReadByte();
						selectData.textColor_G = reader.ReadByte();
						selectData.textColor_B = reader.ReadByte();
                        selectData.strCenter = reader.ReadBoolean();
                        selectData.imgCheck = reader.ReadBoolean();
                        selectData.stretch = reader.ReadBoolean();
                        selectData.ImgFileName = reader.ReadString();
                        selectData.Command = reader.ReadString();

                        string cFontName = reader.ReadString();
                        float cFontSize = reader.ReadSingle();
                        bool cFontBold = reader.ReadBoolean();
					    bool cFontItalic = reader.ReadBoolean();
						bool cFontStrikeout = reader.ReadBoolean();
						bool cFontUnderline = reader.ReadBoolean();

						selectData.commandColor_R = reader.ReadByte();
						selectData.commandColor_G = reader.ReadByte();
						selectData.commandColor_B = reader.ReadByte();
                        
                        // The four corners are read as X then Y Int32 pairs, in the order LU, LD,
                        // RU, RD.
                        selectData.LU.X = reader.ReadInt32();
                        selectData.LU.Y = reader.ReadInt32();

                        selectData.LD.X = reader.ReadInt32();
                        selectData.LD.Y = reader.ReadInt32();

                        selectData.RU.X = reader.ReadInt32();
                        selectData.RU.Y = reader.ReadInt32();

                        selectData.RD.X = reader.ReadInt32();
                        selectData.RD.Y = reader.ReadInt32();

                        // Shape settings are not part of the old file layout, so every square
                        // loaded from it starts as an ellipse of size 20, with 3 edges and star
                        // inner radius 4.
                        selectData.shapeType = 0;
                        selectData.shapeSize = 20;
                        selectData.edgeCount = 3;
                        selectData.starInR = 4;
                        if (shapeData)
                        {
                            // With shapeData, the four shape fields follow the corners as Int32
                            // values in this order. Without it nothing more is read, so a
                            // newer-layout file opened this way misreads every later square.
                            selectData.shapeType = reader.ReadInt32();
                            selectData.shapeSize = reader.ReadInt32();
                            selectData.edgeCount = reader.ReadInt32();
                            selectData.starInR = reader.ReadInt32();
                        }

                        try
                        {
                            // The regular font is built first, and each matching style block
                            // replaces it. Blocks are ordered by how many flags they test, so the
                            // last match carries every set flag. For bold with underline, the bold
                            // block gives Bold and the underline block gives Underline. The
                            // bold-and-underline block then sets Bold | Underline, and no later
                            // block matches.
                            selectData.textFont = new Font(tFontName, tFontSize);
                            if (tFontBold == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize, FontStyle.Bold);
                            }
                            if (tFontItalic == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize, FontStyle.Italic);
                            }
                            if (tFontStrikeout == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize, FontStyle.Strikeout);
                            }
                            if (tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize, FontStyle.Underline);
                            }
                            if (tFontBold == true && tFontItalic == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize, FontStyle.Bold | FontStyle.Italic);
                            }
                            if (tFontBold == true && tFontStrikeout == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize, FontStyle.Bold | FontStyle.Strikeout);
                            }
                            if (tFontBold == true && tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                                FontStyle.Bold | FontStyle.Underline);
                            }
                            if (tFontItalic == true && tFontStrikeout == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                                FontStyle.Italic | FontStyle.Strikeout);
                            }
                            if (tFontItalic == true && tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                                FontStyle.Italic | FontStyle.Underline);
                            }
                            if (tFontStrikeout == true && tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                                FontStyle.Underline | FontStyle.Strikeout);
                            }
                            if (tFontBold == true && tFontItalic == true &&
                                tFontStrikeout == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                    FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout);
                            }
                            if (tFontBold == true && tFontItalic == true &&
                                tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                    FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                            }
                            if (tFontItalic == true && tFontStrikeout == true &&
                                tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                    FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);
                            }
                            if (tFontBold == true && tFontStrikeout == true &&
                                tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                    FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout);
                            }
                            if (tFontBold == true && tFontItalic == true &&
                                tFontStrikeout == true && tFontUnderline == true)
                            {
                                selectData.textFont = new Font(tFontName, tFontSize,
                                    FontStyle.Bold | FontStyle.Italic |
                                    FontStyle.Underline | FontStyle.Strikeout);
                            }
                        }
                        catch (Exception)
                        {
                            // A font that cannot be built, such as one with a size of zero or
                            // less, aborts the whole load. The board is cleared again, and the
                            // return still passes through the outer finally, which closes the
                            // file.
                            MessageBox.Show("すごろくデーターの互換性がありません。\n読込を中止します。", "警告");
                            this.InitializeData();
                            return;
                        }
                        try
                        {
                            // The command font is rebuilt with the same last-match scheme as the
                            // text font, from its own name, size and flags.
                            selectData.commandFont = new Font(cFontName, cFontSize);

                            if (cFontBold == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize, FontStyle.Bold);
                            }
                            if (cFontItalic == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize, FontStyle.Italic);
                            }
                            if (cFontStrikeout == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize, FontStyle.Strikeout);
                            }
                            if (cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize, FontStyle.Underline);
                            }
                            if (cFontBold == true && cFontItalic == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                                FontStyle.Bold | FontStyle.Italic);
                            }
                            if (cFontBold == true && cFontStrikeout == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                                FontStyle.Bold | FontStyle.Strikeout);
                            }
                            if (cFontBold == true && cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                                FontStyle.Bold | FontStyle.Underline);
                            }
                            if (cFontItalic == true && cFontStrikeout == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                                FontStyle.Italic | FontStyle.Strikeout);
                            }
                            if (cFontItalic == true && cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                                FontStyle.Italic | FontStyle.Underline);
                            }
                            if (cFontStrikeout == true && cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                                FontStyle.Underline | FontStyle.Strikeout);
                            }
                            if (cFontBold == true && cFontItalic == true &&
                                cFontStrikeout == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                    FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout);
                            }
                            if (cFontBold == true && cFontItalic == true &&
                                cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                    FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                            }
                            if (cFontItalic == true && cFontStrikeout == true &&
                                cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                    FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);
                            }
                            if (cFontBold == true && cFontStrikeout == true &&
                                cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                    FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout);
                            }
                            if (cFontBold == true && cFontItalic == true &&
                                cFontStrikeout == true && cFontUnderline == true)
                            {
                                selectData.commandFont = new Font(cFontName, cFontSize,
                                    FontStyle.Bold | FontStyle.Italic |
                                    FontStyle.Underline | FontStyle.Strikeout);
                            }
                        }
                        catch (Exception)
                        {
                            // A failure here also discards the squares already read and the text
                            // font just built for this square.
                            MessageBox.Show("すごろくデーターの互換性がありません。\n読込を中止します。", "警告");
                            this.InitializeData();
                            return;
                        }
                        // The square is stored only after both of its fonts have been built.
                        ReturnDataSet(counter);
                    }
					reader.Close();
					file.Close();

                    // dataNoSaved is cleared only once every square has been read.
                    dataNoSaved = false;
                }
				catch
				{
					// Any other failure ends here with the same message and a cleared board.
					// Examples are a file too short for frameQty records, which raises
					// EndOfStreamException, or one that cannot be opened.
					MessageBox.Show("すごろくデーターの互換性がありません。\n読込を中止します。", "警告");
					this.InitializeData();
					return;
				}
				finally
				{
					// Every ending, an aborted load too, lets go of the file.
					file?.Close();
				}
                
			}
			else
			{
				// Cancelling leaves the board and the dirty flag as they were.
				return;
			}

            // This runs outside the try, so cornerR from the file must lie within the control's
            // Minimum and Maximum, or setting Value throws ArgumentOutOfRangeException.
            RNumericUpDown.Value = cornerR;
            
			// After a successful load, arrows and squares are redrawn and the map data is set. The
			// last steps then load square 0, through dataFrame0 and SelectDataSet(0), as the
			// current data.
			ArrowDraw();
			AllDraw();
			MapDataSet();
			DataToObject(dataFrame0);
			SelectDataSet(0);
		}

        private void 旧データー開くToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu opens files in the older layout, so shapeData stays false and every square
            // gets the default shape values.
            OldDataOpen();
        }

        /// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not when called from a
			// finalizer, before the base Form cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
