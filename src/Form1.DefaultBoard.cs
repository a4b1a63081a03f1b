/*
 * Builds the default board that NewBoard starts from: it resets the selection and cursor to square
 * 0, picks the square size from frameQty, and gives each of the 54 square records the same plain
 * style, its arrows and any label, and the four corners of one grid cell. Squares 0 to 29 fill a 6
 * × 5 grid row by row; squares 30 to 53 spread over the 9 × 6 grid, some reusing cells of squares
 * 21 to 29. frameQty must hold the new size before this runs, and MapDataSet, called next, reads
 * the corners set here. Only square 0 goes through DataToObject; AllDraw runs last.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

namespace sugoroku
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 画面初期化時の駒の配置処理
        /// </summary>
        public void InitializeData()
        {
            //印刷用の数値から、表示に使う数値を作成
            cursorPoint = new Point(printX, printY);
            // areaNo goes back to 0 together with the label below. This matches cursorPoint, which
            // was just set to square 0's LU corner (printX, printY).
            areaNo = 0;
            // The label holds the selected number as text, so it is reset with areaNo rather than
            // left showing a square from the previous board.
            selectNoLabel.Text = "0";
            // frameQty must already hold the new size, as FrameQtySet sets it before NewBoard
            // calls this. Every corner below is computed from areaSize, so this choice has to come
            // first. Any value other than 30 takes the smaller squares; from the menus that value
            // is 54.
            if (frameQty == 30)
            {
                // 40 per side: 6 columns × 40 = 240 wide and 5 rows × 40 = 200 high.
                areaSize = new Size(40, 40);
            }
            else
            {
                // 30 per side: 9 × 30 = 270 wide and 6 × 30 = 180 high, so the larger count fits
                // in a shorter field than the 30-square board.
                areaSize = new Size(30, 30);
            }
            // Ten less than the square each way: 40 → 30 on the small board, 30 → 20 on the large
            // one.
            writeSize = new Size(areaSize.Width - 10, areaSize.Height - 10);
            // Twenty less each way: 40 → 20, or 30 → 10. On the large board that is a third of the
            // square's side.
            elipseSize = new Size(areaSize.Width - 20, areaSize.Height - 20);


            ////////////
            //すごろくの駒
            ////////////
            // 左下始まり
            // 0行目の処理
            dataFrame0.InArrow = 2;
            // Square 0's pair is InArrow 2, OutArrow 4. Across the board both values stay within 0
            // to 4. The value 0 appears as InArrow only on the two ふりだし squares, 29 and 53, and as
            // OutArrow only on the あがり square, 14.
            dataFrame0.OutArrow = 4;
            // NotData is true on every square except 4, 14, 29 and 53, which are exactly the
            // squares given a non-empty Text or Command.
            dataFrame0.NotData = true;
            // shapeType, shapeSize, starInR and edgeCount take these same four values on every
            // square below, so a saved default board carries identical shape fields in each
            // record.
            dataFrame0.shapeType = 0;
            dataFrame0.shapeSize = 20;
            dataFrame0.starInR = 4;
            dataFrame0.edgeCount = 3;
            // A white fill, with black lines, black text and a black command colour further down,
            // is the style every square of the default board starts with.
            dataFrame0.backColor_R = 255;
            dataFrame0.backColor_G = 255;
            dataFrame0.backColor_B = 255;
            dataFrame0.lineColor_R = 0;
            dataFrame0.lineColor_G = 0;
            dataFrame0.lineColor_B = 0;
            // Square 0 gets no label. Of the 54 squares, only 14, 29 and 53 get a Text, and only 4
            // gets a Command.
            dataFrame0.Text = "";
            // The font is read from textFontDialog each time this runs, not fixed here. SaveData
            // later writes its name, size and four style flags for every square.
            dataFrame0.textFont = textFontDialog.Font;
            dataFrame0.textColor_R = 0;
            dataFrame0.textColor_G = 0;
            dataFrame0.textColor_B = 0;
            dataFrame0.strCenter = true;
            // No image on any square: imgCheck and stretch are off and ImgFileName is empty
            // throughout the default board.
            dataFrame0.imgCheck = false;
            dataFrame0.stretch = false;
            dataFrame0.ImgFileName = "";
            dataFrame0.Command = "";
            // commandFont likewise comes from comandFontDialog at the time of the call, so text
            // and command fonts can differ.
            dataFrame0.commandFont = comandFontDialog.Font;
            dataFrame0.commandColor_R = 0;
            dataFrame0.commandColor_G = 0;
            dataFrame0.commandColor_B = 0;

            // Column 0, row 0. With printX = printY = 10, LU is (10, 10) on both boards.
            // MapDataSet turns it back into (10 - 10) / areaSize = 0 for both indices, so
            // mapData[0, 0] = 0.
            dataFrame0.LU = new Point(0 + printX, 0 + printY);
            dataFrame0.LD = new Point(0 + printX, areaSize.Height + printY);
            dataFrame0.RU = new Point(areaSize.Width + printX, 0 + printY);
            // RD is (50, 50) with 40-wide squares or (40, 40) with 30-wide ones. Every square
            // keeps LU.X = LD.X, RU.X = RD.X = LU.X + areaSize.Width, and the same pattern in Y
            // with areaSize.Height.
            dataFrame0.RD = new Point(areaSize.Width + printX, areaSize.Height + printY);

            // 配置
            DataToObject(dataFrame0);



            // 1行目の設定
            // 駒の設定処理
            dataFrame1.InArrow = 3;
            // Square 1 has the pair (3, 4), which squares 2, 3, 4, 8 and 9 repeat. Square 0
            // differs from it only in InArrow.
            dataFrame1.OutArrow = 4;
            dataFrame1.NotData = true;
            dataFrame1.shapeType = 0;
            dataFrame1.shapeSize = 20;
            dataFrame1.starInR = 4;
            dataFrame1.edgeCount = 3;
            dataFrame1.backColor_R = 255;
            dataFrame1.backColor_G = 255;
            dataFrame1.backColor_B = 255;
            dataFrame1.lineColor_R = 0;
            dataFrame1.lineColor_G = 0;
            dataFrame1.lineColor_B = 0;
            dataFrame1.Text = "";
            dataFrame1.textFont = textFontDialog.Font;
            dataFrame1.textColor_R = 0;
            dataFrame1.textColor_G = 0;
            dataFrame1.textColor_B = 0;
            dataFrame1.strCenter = true;
            dataFrame1.imgCheck = false;
            dataFrame1.stretch = false;
            dataFrame1.ImgFileName = "";
            dataFrame1.Command = "";
            dataFrame1.commandFont = comandFontDialog.Font;
            dataFrame1.commandColor_R = 0;
            dataFrame1.commandColor_G = 0;
            dataFrame1.commandColor_B = 0;

            // Column 1, row 0: LU.X is one areaSize.Width past printX. That gives (50, 10) on the
            // 30-square board or (40, 10) on the 54-square one, and mapData[0, 1] = 1.
            dataFrame1.LU = new Point(areaSize.Width + printX, 0 + printY);
            dataFrame1.LD = new Point(areaSize.Width + printX, areaSize.Height + printY);
            dataFrame1.RU = new Point(areaSize.Width * 2 + printX, 0 + printY);
            // RD is (90, 50) or (70, 40). This square's left edge equals square 0's right edge, so
            // neighbouring cells share a border with no gap. A click at image pixel X 197–354
            // lands in this column on the small board.
            dataFrame1.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height + printY);


            // 2行目の設定
            // 駒の設定処理
            dataFrame2.InArrow = 3;
            // Square 2 has the same (3, 4) pair as square 1; only the corners below set it apart.
            dataFrame2.OutArrow = 4;
            dataFrame2.NotData = true;
            dataFrame2.shapeType = 0;
            dataFrame2.shapeSize = 20;
            dataFrame2.starInR = 4;
            dataFrame2.edgeCount = 3;
            dataFrame2.backColor_R = 255;
            dataFrame2.backColor_G = 255;
            dataFrame2.backColor_B = 255;
            dataFrame2.lineColor_R = 0;
            dataFrame2.lineColor_G = 0;
            dataFrame2.lineColor_B = 0;
            dataFrame2.Text = "";
            dataFrame2.textFont = textFontDialog.Font;
            dataFrame2.textColor_R = 0;
            dataFrame2.textColor_G = 0;
            dataFrame2.textColor_B = 0;
            dataFrame2.strCenter = true;
            dataFrame2.imgCheck = false;
            dataFrame2.stretch = false;
            dataFrame2.ImgFileName = "";
            dataFrame2.Command = "";
            dataFrame2.commandFont = comandFontDialog.Font;
            dataFrame2.commandColor_R = 0;
            dataFrame2.commandColor_G = 0;
            dataFrame2.commandColor_B = 0;

            // Column 2, row 0: LU is (90, 10) with 40-wide squares or (70, 10) with 30-wide ones.
            // (90 - 10) / 40 = 2 places it at mapData[0, 2].
            dataFrame2.LU = new Point(areaSize.Width * 2 + printX, 0 + printY);
            dataFrame2.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height + printY);
            dataFrame2.RU = new Point(areaSize.Width * 3 + printX, 0 + printY);
            // RD is (130, 50) or (100, 40). On the small board, image pixels 355–511 across pick
            // this column.
            dataFrame2.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height + printY);



            // 3行目の設定
            // 駒の設定処理
            dataFrame3.InArrow = 3;
            // Square 3 repeats the (3, 4) pair. NotData stays true because it carries no label.
            dataFrame3.OutArrow = 4;
            dataFrame3.NotData = true;
            dataFrame3.shapeType = 0;
            dataFrame3.shapeSize = 20;
            dataFrame3.starInR = 4;
            dataFrame3.edgeCount = 3;
            dataFrame3.backColor_R = 255;
            dataFrame3.backColor_G = 255;
            dataFrame3.backColor_B = 255;
            dataFrame3.lineColor_R = 0;
            dataFrame3.lineColor_G = 0;
            dataFrame3.lineColor_B = 0;
            dataFrame3.Text = "";
            dataFrame3.textFont = textFontDialog.Font;
            dataFrame3.textColor_R = 0;
            dataFrame3.textColor_G = 0;
            dataFrame3.textColor_B = 0;
            dataFrame3.strCenter = true;
            dataFrame3.imgCheck = false;
            dataFrame3.stretch = false;
            dataFrame3.ImgFileName = "";
            dataFrame3.Command = "";
            dataFrame3.commandFont = comandFontDialog.Font;
            dataFrame3.commandColor_R = 0;
            dataFrame3.commandColor_G = 0;
            dataFrame3.commandColor_B = 0;

            // Column 3, row 0: LU is (130, 10) or (100, 10). mapData[0, 3] = 3 on either board,
            // since no later square reuses this cell.
            dataFrame3.LU = new Point(areaSize.Width * 3 + printX, 0 + printY);
            dataFrame3.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height + printY);
            dataFrame3.RU = new Point(areaSize.Width * 4 + printX, 0 + printY);
            // RD is (170, 50) or (130, 40). On the large board, image pixels 394–511 across pick
            // this column.
            dataFrame3.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height + printY);



            // 4行目の設定
            // 駒の設定処理
            dataFrame4.InArrow = 3;
            // Square 4 keeps the (3, 4) pair; what sets it apart is the command below.
            dataFrame4.OutArrow = 4;
            // NotData is false here because of the non-empty Command; no other square has one.
            dataFrame4.NotData = false;
            dataFrame4.shapeType = 0;
            dataFrame4.shapeSize = 20;
            dataFrame4.starInR = 4;
            dataFrame4.edgeCount = 3;
            dataFrame4.backColor_R = 255;
            dataFrame4.backColor_G = 255;
            dataFrame4.backColor_B = 255;
            dataFrame4.lineColor_R = 0;
            dataFrame4.lineColor_G = 0;
            dataFrame4.lineColor_B = 0;
            // Text stays empty even though the square carries a command.
            dataFrame4.Text = "";
            dataFrame4.textFont = textFontDialog.Font;
            dataFrame4.textColor_R = 0;
            dataFrame4.textColor_G = 0;
            dataFrame4.textColor_B = 0;
            dataFrame4.strCenter = true;
            dataFrame4.imgCheck = false;
            dataFrame4.stretch = false;
            dataFrame4.ImgFileName = "";
            // 1かいやすみ (miss one turn) is the only Command in the default board. SaveData writes it
            // as a string between ImgFileName and commandFont.
            dataFrame4.Command = "1かいやすみ";
            dataFrame4.commandFont = comandFontDialog.Font;
            dataFrame4.commandColor_R = 0;
            dataFrame4.commandColor_G = 0;
            dataFrame4.commandColor_B = 0;

            // Column 4, row 0: LU is (170, 10) on the small board or (130, 10) on the large one,
            // giving mapData[0, 4] = 4.
            dataFrame4.LU = new Point(areaSize.Width * 4 + printX, 0 + printY);
            dataFrame4.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height + printY);
            dataFrame4.RU = new Point(areaSize.Width * 5 + printX, 0 + printY);
            // RD is (210, 50) or (160, 40). Small-board pixels 670–826 across fall in this column.
            dataFrame4.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height + printY);


            // 5行目の設定
            // 駒の設定処理
            dataFrame5.InArrow = 3;
            // Square 5's pair is (3, 2), the same as square 10. OutArrow 2 appears only on squares
            // 5, 10, 11, 17 and 35.
            dataFrame5.OutArrow = 2;
            dataFrame5.NotData = true;
            dataFrame5.shapeType = 0;
            dataFrame5.shapeSize = 20;
            dataFrame5.starInR = 4;
            dataFrame5.edgeCount = 3;
            dataFrame5.backColor_R = 255;
            dataFrame5.backColor_G = 255;
            dataFrame5.backColor_B = 255;
            dataFrame5.lineColor_R = 0;
            dataFrame5.lineColor_G = 0;
            dataFrame5.lineColor_B = 0;
            dataFrame5.Text = "";
            dataFrame5.textFont = textFontDialog.Font;
            dataFrame5.textColor_R = 0;
            dataFrame5.textColor_G = 0;
            dataFrame5.textColor_B = 0;
            dataFrame5.strCenter = true;
            dataFrame5.imgCheck = false;
            dataFrame5.stretch = false;
            dataFrame5.ImgFileName = "";
            dataFrame5.Command = "";
            dataFrame5.commandFont = comandFontDialog.Font;
            dataFrame5.commandColor_R = 0;
            dataFrame5.commandColor_G = 0;
            dataFrame5.commandColor_B = 0;

            // Column 5, the last column of the 6-wide board: LU is (210, 10) or (160, 10), and
            // mapData[0, 5] = 5.
            dataFrame5.LU = new Point(areaSize.Width * 5 + printX, 0 + printY);
            dataFrame5.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height + printY);
            dataFrame5.RU = new Point(areaSize.Width * 6 + printX, 0 + printY);
            // RD.X is 6 × 40 + 10 = 250, the small board's right edge. On the 54-square board it
            // is 6 × 30 + 10 = 190. No square is placed in columns 6 to 8 of rows 0 to 2, so
            // mapData keeps -1 in those cells.
            dataFrame5.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height + printY);


            // 6行目の設定
            // 駒の設定処理
            dataFrame6.InArrow = 2;
            // Square 6 starts row 1 with the pair (2, 1), which squares 12, 13, 18 and 36 share.
            dataFrame6.OutArrow = 1;
            dataFrame6.NotData = true;
            dataFrame6.shapeType = 0;
            dataFrame6.shapeSize = 20;
            dataFrame6.starInR = 4;
            dataFrame6.edgeCount = 3;
            dataFrame6.backColor_R = 255;
            dataFrame6.backColor_G = 255;
            dataFrame6.backColor_B = 255;
            dataFrame6.lineColor_R = 0;
            dataFrame6.lineColor_G = 0;
            dataFrame6.lineColor_B = 0;
            dataFrame6.Text = "";
            dataFrame6.textFont = textFontDialog.Font;
            dataFrame6.textColor_R = 0;
            dataFrame6.textColor_G = 0;
            dataFrame6.textColor_B = 0;
            dataFrame6.strCenter = true;
            dataFrame6.imgCheck = false;
            dataFrame6.stretch = false;
            dataFrame6.ImgFileName = "";
            dataFrame6.Command = "";
            dataFrame6.commandFont = comandFontDialog.Font;
            dataFrame6.commandColor_R = 0;
            dataFrame6.commandColor_G = 0;
            dataFrame6.commandColor_B = 0;

            // Column 0, row 1: the Y values now start one areaSize.Height down. LU is (10, 50) or
            // (10, 40), so mapData[1, 0] = 6.
            dataFrame6.LU = new Point(0 + printX, areaSize.Height + printY);
            dataFrame6.LD = new Point(0 + printX, areaSize.Height * 2 + printY);
            dataFrame6.RU = new Point(areaSize.Width + printX, areaSize.Height + printY);
            // RD is (50, 90) or (40, 70). Small-board pixels 197–354 down pick this row.
            dataFrame6.RD = new Point(areaSize.Width + printX, areaSize.Height * 2 + printY);



            // 7行目の設定
            // 駒の設定処理
            dataFrame7.InArrow = 2;
            // Square 7 has (2, 4), a pair found only here and on square 0.
            dataFrame7.OutArrow = 4;
            dataFrame7.NotData = true;
            dataFrame7.shapeType = 0;
            dataFrame7.shapeSize = 20;
            dataFrame7.starInR = 4;
            dataFrame7.edgeCount = 3;
            dataFrame7.backColor_R = 255;
            dataFrame7.backColor_G = 255;
            dataFrame7.backColor_B = 255;
            dataFrame7.lineColor_R = 0;
            dataFrame7.lineColor_G = 0;
            dataFrame7.lineColor_B = 0;
            dataFrame7.Text = "";
            dataFrame7.textFont = textFontDialog.Font;
            dataFrame7.textColor_R = 0;
            dataFrame7.textColor_G = 0;
            dataFrame7.textColor_B = 0;
            dataFrame7.strCenter = true;
            dataFrame7.imgCheck = false;
            dataFrame7.stretch = false;
            dataFrame7.ImgFileName = "";
            dataFrame7.Command = "";
            dataFrame7.commandFont = comandFontDialog.Font;
            dataFrame7.commandColor_R = 0;
            dataFrame7.commandColor_G = 0;
            dataFrame7.commandColor_B = 0;

            // Column 1, row 1: LU is (50, 50) or (40, 40). On the 30-square board, mapData[r, c] =
            // 6r + c for each square 0–29; here 6 × 1 + 1 = 7.
            dataFrame7.LU = new Point(areaSize.Width + printX, areaSize.Height + printY);
            dataFrame7.LD = new Point(areaSize.Width + printX, areaSize.Height * 2 + printY);
            dataFrame7.RU = new Point(areaSize.Width * 2 + printX, areaSize.Height + printY);
            // RD is (90, 90) or (70, 70). A click whose image pixel lands at (250, 250) maps to
            // this cell on the small board, since 63.5 - 10 = 53.5 mm gives index 1 both ways.
            dataFrame7.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 2 + printY);


            // 8行目の設定
            // 駒の設定処理
            dataFrame8.InArrow = 3;
            // Square 8 returns to the (3, 4) pair used along row 0.
            dataFrame8.OutArrow = 4;
            dataFrame8.NotData = true;
            dataFrame8.shapeType = 0;
            dataFrame8.shapeSize = 20;
            dataFrame8.starInR = 4;
            dataFrame8.edgeCount = 3;
            dataFrame8.backColor_R = 255;
            dataFrame8.backColor_G = 255;
            dataFrame8.backColor_B = 255;
            dataFrame8.lineColor_R = 0;
            dataFrame8.lineColor_G = 0;
            dataFrame8.lineColor_B = 0;
            dataFrame8.Text = "";
            dataFrame8.textFont = textFontDialog.Font;
            dataFrame8.textColor_R = 0;
            dataFrame8.textColor_G = 0;
            dataFrame8.textColor_B = 0;
            dataFrame8.strCenter = true;
            dataFrame8.imgCheck = false;
            dataFrame8.stretch = false;
            dataFrame8.ImgFileName = "";
            dataFrame8.Command = "";
            dataFrame8.commandFont = comandFontDialog.Font;
            dataFrame8.commandColor_R = 0;
            dataFrame8.commandColor_G = 0;
            dataFrame8.commandColor_B = 0;

            // Column 2, row 1: LU is (90, 50) or (70, 40), and mapData[1, 2] = 8. SaveData writes
            // its record ninth after the header, since records go in square order from 0.
            dataFrame8.LU = new Point(areaSize.Width * 2 + printX, areaSize.Height + printY);
            dataFrame8.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 2 + printY);
            dataFrame8.RU = new Point(areaSize.Width * 3 + printX, areaSize.Height + printY);
            // RD is (130, 90) or (100, 70).
            dataFrame8.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 2 + printY);



            // 9行目の設定
            // 駒の設定処理
            dataFrame9.InArrow = 3;
            // (3, 4) once more; square 9 is the last square to use this pair.
            dataFrame9.OutArrow = 4;
            dataFrame9.NotData = true;
            dataFrame9.shapeType = 0;
            dataFrame9.shapeSize = 20;
            dataFrame9.starInR = 4;
            dataFrame9.edgeCount = 3;
            dataFrame9.backColor_R = 255;
            dataFrame9.backColor_G = 255;
            dataFrame9.backColor_B = 255;
            dataFrame9.lineColor_R = 0;
            dataFrame9.lineColor_G = 0;
            dataFrame9.lineColor_B = 0;
            dataFrame9.Text = "";
            dataFrame9.textFont = textFontDialog.Font;
            dataFrame9.textColor_R = 0;
            dataFrame9.textColor_G = 0;
            dataFrame9.textColor_B = 0;
            dataFrame9.strCenter = true;
            dataFrame9.imgCheck = false;
            dataFrame9.stretch = false;
            dataFrame9.ImgFileName = "";
            dataFrame9.Command = "";
            dataFrame9.commandFont = comandFontDialog.Font;
            dataFrame9.commandColor_R = 0;
            dataFrame9.commandColor_G = 0;
            dataFrame9.commandColor_B = 0;

            // Column 3, row 1: LU is (130, 50) or (100, 40), and 6 × 1 + 3 = 9 gives its mapData
            // entry.
            dataFrame9.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height + printY);
            dataFrame9.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 2 + printY);
            dataFrame9.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height + printY);
            // RD is (170, 90) or (130, 70).
            dataFrame9.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 2 + printY);


            // 10行目の設定
            // 駒の設定処理
            dataFrame10.InArrow = 3;
            // Square 10 has (3, 2), the same pair as square 5 directly above it in the grid? No:
            // square 5 sits in column 5 and square 10 in column 4, so the two share only the arrow
            // values.
            dataFrame10.OutArrow = 2;
            dataFrame10.NotData = true;
            dataFrame10.shapeType = 0;
            dataFrame10.shapeSize = 20;
            dataFrame10.starInR = 4;
            dataFrame10.edgeCount = 3;
            dataFrame10.backColor_R = 255;
            dataFrame10.backColor_G = 255;
            dataFrame10.backColor_B = 255;
            dataFrame10.lineColor_R = 0;
            dataFrame10.lineColor_G = 0;
            dataFrame10.lineColor_B = 0;
            dataFrame10.Text = "";
            dataFrame10.textFont = textFontDialog.Font;
            dataFrame10.textColor_R = 0;
            dataFrame10.textColor_G = 0;
            dataFrame10.textColor_B = 0;
            dataFrame10.strCenter = true;
            dataFrame10.imgCheck = false;
            dataFrame10.stretch = false;
            dataFrame10.ImgFileName = "";
            dataFrame10.Command = "";
            dataFrame10.commandFont = comandFontDialog.Font;
            dataFrame10.commandColor_R = 0;
            dataFrame10.commandColor_G = 0;
            dataFrame10.commandColor_B = 0;

            // Column 4, row 1: LU is (170, 50) or (130, 40), and mapData[1, 4] = 10.
            dataFrame10.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height + printY);
            dataFrame10.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 2 + printY);
            dataFrame10.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height + printY);
            // RD is (210, 90) or (160, 70).
            dataFrame10.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 2 + printY);


            // 11行目の設定
            // 駒の設定処理
            dataFrame11.InArrow = 1;
            // Square 11 has (1, 2), a pair shared with squares 17 and 35.
            dataFrame11.OutArrow = 2;
            dataFrame11.NotData = true;
            dataFrame11.shapeType = 0;
            dataFrame11.shapeSize = 20;
            dataFrame11.starInR = 4;
            dataFrame11.edgeCount = 3;
            dataFrame11.backColor_R = 255;
            dataFrame11.backColor_G = 255;
            dataFrame11.backColor_B = 255;
            dataFrame11.lineColor_R = 0;
            dataFrame11.lineColor_G = 0;
            dataFrame11.lineColor_B = 0;
            dataFrame11.Text = "";
            dataFrame11.textFont = textFontDialog.Font;
            dataFrame11.textColor_R = 0;
            dataFrame11.textColor_G = 0;
            dataFrame11.textColor_B = 0;
            dataFrame11.strCenter = true;
            dataFrame11.imgCheck = false;
            dataFrame11.stretch = false;
            dataFrame11.ImgFileName = "";
            dataFrame11.Command = "";
            dataFrame11.commandFont = comandFontDialog.Font;
            dataFrame11.commandColor_R = 0;
            dataFrame11.commandColor_G = 0;
            dataFrame11.commandColor_B = 0;

            // Column 5, row 1: LU is (210, 50) or (160, 40), and mapData[1, 5] = 11.
            dataFrame11.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height + printY);
            dataFrame11.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 2 + printY);
            dataFrame11.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height + printY);
            // RD is (250, 90) on the small board, its right edge again, or (190, 70) on the large
            // one.
            dataFrame11.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 2 + printY);


            // 12行目の設定
            // 駒の設定処理
            dataFrame12.InArrow = 2;
            // Square 12 has the pair (2, 1), as on square 6 in the row above.
            dataFrame12.OutArrow = 1;
            dataFrame12.NotData = true;
            dataFrame12.shapeType = 0;
            dataFrame12.shapeSize = 20;
            dataFrame12.starInR = 4;
            dataFrame12.edgeCount = 3;
            dataFrame12.backColor_R = 255;
            dataFrame12.backColor_G = 255;
            dataFrame12.backColor_B = 255;
            dataFrame12.lineColor_R = 0;
            dataFrame12.lineColor_G = 0;
            dataFrame12.lineColor_B = 0;
            dataFrame12.Text = "";
            dataFrame12.textFont = textFontDialog.Font;
            dataFrame12.textColor_R = 0;
            dataFrame12.textColor_G = 0;
            dataFrame12.textColor_B = 0;
            dataFrame12.strCenter = true;
            dataFrame12.imgCheck = false;
            dataFrame12.stretch = false;
            dataFrame12.ImgFileName = "";
            dataFrame12.Command = "";
            dataFrame12.commandFont = comandFontDialog.Font;
            dataFrame12.commandColor_R = 0;
            dataFrame12.commandColor_G = 0;
            dataFrame12.commandColor_B = 0;

            // Column 0, row 2: LU is (10, 90) or (10, 70), and mapData[2, 0] = 12.
            dataFrame12.LU = new Point(0 + printX, areaSize.Height * 2 + printY);
            dataFrame12.LD = new Point(0 + printX, areaSize.Height * 3 + printY);
            dataFrame12.RU = new Point(areaSize.Width + printX, areaSize.Height * 2 + printY);
            // RD is (50, 130) or (40, 100). Small-board pixels 355–511 down pick this row.
            dataFrame12.RD = new Point(areaSize.Width + printX, areaSize.Height * 3 + printY);


            // 13行目の設定
            // 駒の設定処理
            dataFrame13.InArrow = 2;
            // Square 13 repeats (2, 1). Among the squares with that pair, it is the only one
            // outside column 0.
            dataFrame13.OutArrow = 1;
            dataFrame13.NotData = true;
            dataFrame13.shapeType = 0;
            dataFrame13.shapeSize = 20;
            dataFrame13.starInR = 4;
            dataFrame13.edgeCount = 3;
            dataFrame13.backColor_R = 255;
            dataFrame13.backColor_G = 255;
            dataFrame13.backColor_B = 255;
            dataFrame13.lineColor_R = 0;
            dataFrame13.lineColor_G = 0;
            dataFrame13.lineColor_B = 0;
            dataFrame13.Text = "";
            dataFrame13.textFont = textFontDialog.Font;
            dataFrame13.textColor_R = 0;
            dataFrame13.textColor_G = 0;
            dataFrame13.textColor_B = 0;
            dataFrame13.strCenter = true;
            dataFrame13.imgCheck = false;
            dataFrame13.stretch = false;
            dataFrame13.ImgFileName = "";
            dataFrame13.Command = "";
            dataFrame13.commandFont = comandFontDialog.Font;
            dataFrame13.commandColor_R = 0;
            dataFrame13.commandColor_G = 0;
            dataFrame13.commandColor_B = 0;

            // Column 1, row 2: LU is (50, 90) or (40, 70), giving 6 × 2 + 1 = 13. A click on the
            // cell below this one leaves cursorPoint at this LU before the up step.
            dataFrame13.LU = new Point(areaSize.Width + printX, areaSize.Height * 2 + printY);
            dataFrame13.LD = new Point(areaSize.Width + printX, areaSize.Height * 3 + printY);
            dataFrame13.RU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 2 + printY);
            // RD is (90, 130) or (70, 100).
            dataFrame13.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 3 + printY);


            // 14行目の設定
            // 駒の設定処理
            dataFrame14.InArrow = 4;
            // Square 14 is the あがり (finish) square. No other square has OutArrow 0, and its
            // InArrow is 4.
            dataFrame14.OutArrow = 0;
            // NotData is false, as on every square that has a label.
            dataFrame14.NotData = false;
            dataFrame14.shapeType = 0;
            dataFrame14.shapeSize = 20;
            dataFrame14.starInR = 4;
            dataFrame14.edgeCount = 3;
            dataFrame14.backColor_R = 255;
            dataFrame14.backColor_G = 255;
            dataFrame14.backColor_B = 255;
            dataFrame14.lineColor_R = 0;
            dataFrame14.lineColor_G = 0;
            dataFrame14.lineColor_B = 0;
            // あがり is one of only three non-empty Text values; the other two are ふりだし on squares 29
            // and 53.
            dataFrame14.Text = "あがり";
            dataFrame14.textFont = textFontDialog.Font;
            dataFrame14.textColor_R = 0;
            dataFrame14.textColor_G = 0;
            dataFrame14.textColor_B = 0;
            dataFrame14.strCenter = true;
            dataFrame14.imgCheck = false;
            dataFrame14.stretch = false;
            dataFrame14.ImgFileName = "";
            dataFrame14.Command = "";
            dataFrame14.commandFont = comandFontDialog.Font;
            dataFrame14.commandColor_R = 0;
            dataFrame14.commandColor_G = 0;
            dataFrame14.commandColor_B = 0;

            // Column 2, row 2 in both layouts: LU is (90, 90) or (70, 70), and mapData[2, 2] = 14.
            // No later square reuses this cell, so it holds 14 on the 54-square board too.
            dataFrame14.LU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 2 + printY);
            dataFrame14.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 3 + printY);
            dataFrame14.RU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 2 + printY);
            // RD is (130, 130) or (100, 100).
            dataFrame14.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 3 + printY);


            // 15行目の設定
            // 駒の設定処理
            dataFrame15.InArrow = 4;
            // Square 15's pair (4, 3) is the most common one. Squares 15, 20–22, 25–28, 30–33,
            // 38–43 and 46–52 all use it.
            dataFrame15.OutArrow = 3;
            dataFrame15.NotData = true;
            dataFrame15.shapeType = 0;
            dataFrame15.shapeSize = 20;
            dataFrame15.starInR = 4;
            dataFrame15.edgeCount = 3;
            dataFrame15.backColor_R = 255;
            dataFrame15.backColor_G = 255;
            dataFrame15.backColor_B = 255;
            dataFrame15.lineColor_R = 0;
            dataFrame15.lineColor_G = 0;
            dataFrame15.lineColor_B = 0;
            dataFrame15.Text = "";
            dataFrame15.textFont = textFontDialog.Font;
            dataFrame15.textColor_R = 0;
            dataFrame15.textColor_G = 0;
            dataFrame15.textColor_B = 0;
            dataFrame15.strCenter = true;
            dataFrame15.imgCheck = false;
            dataFrame15.stretch = false;
            dataFrame15.ImgFileName = "";
            dataFrame15.Command = "";
            dataFrame15.commandFont = comandFontDialog.Font;
            dataFrame15.commandColor_R = 0;
            dataFrame15.commandColor_G = 0;
            dataFrame15.commandColor_B = 0;

            // Column 3, row 2: LU is (130, 90) or (100, 70), and mapData[2, 3] = 15.
            dataFrame15.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 2 + printY);
            dataFrame15.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 3 + printY);
            dataFrame15.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 2 + printY);
            // RD is (170, 130) or (130, 100).
            dataFrame15.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 3 + printY);


            // 16行目の設定
            // 駒の設定処理
            dataFrame16.InArrow = 1;
            // Square 16 has (1, 3), a pair also found on squares 23, 34 and 44.
            dataFrame16.OutArrow = 3;
            dataFrame16.NotData = true;
            dataFrame16.shapeType = 0;
            dataFrame16.shapeSize = 20;
            dataFrame16.starInR = 4;
            dataFrame16.edgeCount = 3;
            dataFrame16.backColor_R = 255;
            dataFrame16.backColor_G = 255;
            dataFrame16.backColor_B = 255;
            dataFrame16.lineColor_R = 0;
            dataFrame16.lineColor_G = 0;
            dataFrame16.lineColor_B = 0;
            dataFrame16.Text = "";
            dataFrame16.textFont = textFontDialog.Font;
            dataFrame16.textColor_R = 0;
            dataFrame16.textColor_G = 0;
            dataFrame16.textColor_B = 0;
            dataFrame16.strCenter = true;
            dataFrame16.imgCheck = false;
            dataFrame16.stretch = false;
            dataFrame16.ImgFileName = "";
            dataFrame16.Command = "";
            dataFrame16.commandFont = comandFontDialog.Font;
            dataFrame16.commandColor_R = 0;
            dataFrame16.commandColor_G = 0;
            dataFrame16.commandColor_B = 0;

            // Column 4, row 2: LU is (170, 90) or (130, 70), and mapData[2, 4] = 16.
            dataFrame16.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 2 + printY);
            dataFrame16.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 3 + printY);
            dataFrame16.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 2 + printY);
            // RD is (210, 130) or (160, 100).
            dataFrame16.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 3 + printY);


            // 17行目の設定
            // 駒の設定処理
            dataFrame17.InArrow = 1;
            // Square 17 has (1, 2), as on square 11 one row up in the same column.
            dataFrame17.OutArrow = 2;
            dataFrame17.NotData = true;
            dataFrame17.shapeType = 0;
            dataFrame17.shapeSize = 20;
            dataFrame17.starInR = 4;
            dataFrame17.edgeCount = 3;
            dataFrame17.backColor_R = 255;
            dataFrame17.backColor_G = 255;
            dataFrame17.backColor_B = 255;
            dataFrame17.lineColor_R = 0;
            dataFrame17.lineColor_G = 0;
            dataFrame17.lineColor_B = 0;
            dataFrame17.Text = "";
            dataFrame17.textFont = textFontDialog.Font;
            dataFrame17.textColor_R = 0;
            dataFrame17.textColor_G = 0;
            dataFrame17.textColor_B = 0;
            dataFrame17.strCenter = true;
            dataFrame17.imgCheck = false;
            dataFrame17.stretch = false;
            dataFrame17.ImgFileName = "";
            dataFrame17.Command = "";
            dataFrame17.commandFont = comandFontDialog.Font;
            dataFrame17.commandColor_R = 0;
            dataFrame17.commandColor_G = 0;
            dataFrame17.commandColor_B = 0;

            // Column 5, row 2: LU is (210, 90) or (160, 70), and mapData[2, 5] = 17.
            dataFrame17.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 2 + printY);
            dataFrame17.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 3 + printY);
            dataFrame17.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 2 + printY);
            // RD is (250, 130) or (190, 100). Large-board pixels 630–748 across pick this column.
            dataFrame17.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 3 + printY);


            // 18行目の設定
            // 駒の設定処理
            dataFrame18.InArrow = 2;
            // Square 18 has (2, 1), like squares 6 and 12 above it in column 0.
            dataFrame18.OutArrow = 1;
            dataFrame18.NotData = true;
            dataFrame18.shapeType = 0;
            dataFrame18.shapeSize = 20;
            dataFrame18.starInR = 4;
            dataFrame18.edgeCount = 3;
            dataFrame18.backColor_R = 255;
            dataFrame18.backColor_G = 255;
            dataFrame18.backColor_B = 255;
            dataFrame18.lineColor_R = 0;
            dataFrame18.lineColor_G = 0;
            dataFrame18.lineColor_B = 0;
            dataFrame18.Text = "";
            dataFrame18.textFont = textFontDialog.Font;
            dataFrame18.textColor_R = 0;
            dataFrame18.textColor_G = 0;
            dataFrame18.textColor_B = 0;
            dataFrame18.strCenter = true;
            dataFrame18.imgCheck = false;
            dataFrame18.stretch = false;
            dataFrame18.ImgFileName = "";
            dataFrame18.Command = "";
            dataFrame18.commandFont = comandFontDialog.Font;
            dataFrame18.commandColor_R = 0;
            dataFrame18.commandColor_G = 0;
            dataFrame18.commandColor_B = 0;

            // Column 0, row 3: LU is (10, 130) or (10, 100). mapData[3, 0] = 18 on both boards,
            // since no later square takes this cell.
            dataFrame18.LU = new Point(0 + printX, areaSize.Height * 3 + printY);
            dataFrame18.LD = new Point(0 + printX, areaSize.Height * 4 + printY);
            dataFrame18.RU = new Point(areaSize.Width + printX, areaSize.Height * 3 + printY);
            // RD is (50, 170) or (40, 130). Small-board pixels 512–669 down pick this row.
            dataFrame18.RD = new Point(areaSize.Width + printX, areaSize.Height * 4 + printY);


            // 19行目の設定
            // 駒の設定処理
            dataFrame19.InArrow = 4;
            // Square 19 has (4, 1), a pair shared with squares 24, 37 and 45.
            dataFrame19.OutArrow = 1;
            dataFrame19.NotData = true;
            dataFrame19.shapeType = 0;
            dataFrame19.shapeSize = 20;
            dataFrame19.starInR = 4;
            dataFrame19.edgeCount = 3;
            dataFrame19.backColor_R = 255;
            dataFrame19.backColor_G = 255;
            dataFrame19.backColor_B = 255;
            dataFrame19.lineColor_R = 0;
            dataFrame19.lineColor_G = 0;
            dataFrame19.lineColor_B = 0;
            dataFrame19.Text = "";
            dataFrame19.textFont = textFontDialog.Font;
            dataFrame19.textColor_R = 0;
            dataFrame19.textColor_G = 0;
            dataFrame19.textColor_B = 0;
            dataFrame19.strCenter = true;
            dataFrame19.imgCheck = false;
            dataFrame19.stretch = false;
            dataFrame19.ImgFileName = "";
            dataFrame19.Command = "";
            dataFrame19.commandFont = comandFontDialog.Font;
            dataFrame19.commandColor_R = 0;
            dataFrame19.commandColor_G = 0;
            dataFrame19.commandColor_B = 0;

            // Column 1, row 3: LU is (50, 130) or (40, 100), and 6 × 3 + 1 = 19.
            dataFrame19.LU = new Point(areaSize.Width + printX, areaSize.Height * 3 + printY);
            dataFrame19.LD = new Point(areaSize.Width + printX, areaSize.Height * 4 + printY);
            dataFrame19.RU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 3 + printY);
            // RD is (90, 170) or (70, 130).
            dataFrame19.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 4 + printY);


            // 20行目の設定
            // 駒の設定処理
            dataFrame20.InArrow = 4;
            // Square 20 has (4, 3), as on square 15.
            dataFrame20.OutArrow = 3;
            dataFrame20.NotData = true;
            dataFrame20.shapeType = 0;
            dataFrame20.shapeSize = 20;
            dataFrame20.starInR = 4;
            dataFrame20.edgeCount = 3;
            dataFrame20.backColor_R = 255;
            dataFrame20.backColor_G = 255;
            dataFrame20.backColor_B = 255;
            dataFrame20.lineColor_R = 0;
            dataFrame20.lineColor_G = 0;
            dataFrame20.lineColor_B = 0;
            dataFrame20.Text = "";
            dataFrame20.textFont = textFontDialog.Font;
            dataFrame20.textColor_R = 0;
            dataFrame20.textColor_G = 0;
            dataFrame20.textColor_B = 0;
            dataFrame20.strCenter = true;
            dataFrame20.imgCheck = false;
            dataFrame20.stretch = false;
            dataFrame20.ImgFileName = "";
            dataFrame20.Command = "";
            dataFrame20.commandFont = comandFontDialog.Font;
            dataFrame20.commandColor_R = 0;
            dataFrame20.commandColor_G = 0;
            dataFrame20.commandColor_B = 0;

            // Column 2, row 3: LU is (90, 130) or (70, 100), and mapData[3, 2] = 20. No later
            // square reuses this cell.
            dataFrame20.LU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 3 + printY);
            dataFrame20.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 4 + printY);
            dataFrame20.RU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 3 + printY);
            // RD is (130, 170) or (100, 130).
            dataFrame20.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);


            // 21行目の設定
            // 駒の設定処理
            dataFrame21.InArrow = 4;
            // Square 21 has (4, 3) again.
            dataFrame21.OutArrow = 3;
            dataFrame21.NotData = true;
            dataFrame21.shapeType = 0;
            dataFrame21.shapeSize = 20;
            dataFrame21.starInR = 4;
            dataFrame21.edgeCount = 3;
            dataFrame21.backColor_R = 255;
            dataFrame21.backColor_G = 255;
            dataFrame21.backColor_B = 255;
            dataFrame21.lineColor_R = 0;
            dataFrame21.lineColor_G = 0;
            dataFrame21.lineColor_B = 0;
            dataFrame21.Text = "";
            dataFrame21.textFont = textFontDialog.Font;
            dataFrame21.textColor_R = 0;
            dataFrame21.textColor_G = 0;
            dataFrame21.textColor_B = 0;
            dataFrame21.strCenter = true;
            dataFrame21.imgCheck = false;
            dataFrame21.stretch = false;
            dataFrame21.ImgFileName = "";
            dataFrame21.Command = "";
            dataFrame21.commandFont = comandFontDialog.Font;
            dataFrame21.commandColor_R = 0;
            dataFrame21.commandColor_G = 0;
            dataFrame21.commandColor_B = 0;

            // Column 3, row 3: LU is (130, 130) or (100, 100). On the 30-square board mapData[3,
            // 3] = 21. On the 54-square board square 30 has the same LU, and MapDataSet, running
            // in square order, leaves 30 in this cell.
            dataFrame21.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 3 + printY);
            dataFrame21.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);
            dataFrame21.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 3 + printY);
            // RD is (170, 170) or (130, 130).
            dataFrame21.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);


            // 22行目の設定
            // 駒の設定処理
            dataFrame22.InArrow = 4;
            // Square 22 has (4, 3) again.
            dataFrame22.OutArrow = 3;
            dataFrame22.NotData = true;
            dataFrame22.shapeType = 0;
            dataFrame22.shapeSize = 20;
            dataFrame22.starInR = 4;
            dataFrame22.edgeCount = 3;
            dataFrame22.backColor_R = 255;
            dataFrame22.backColor_G = 255;
            dataFrame22.backColor_B = 255;
            dataFrame22.lineColor_R = 0;
            dataFrame22.lineColor_G = 0;
            dataFrame22.lineColor_B = 0;
            dataFrame22.Text = "";
            dataFrame22.textFont = textFontDialog.Font;
            dataFrame22.textColor_R = 0;
            dataFrame22.textColor_G = 0;
            dataFrame22.textColor_B = 0;
            dataFrame22.strCenter = true;
            dataFrame22.imgCheck = false;
            dataFrame22.stretch = false;
            dataFrame22.ImgFileName = "";
            dataFrame22.Command = "";
            dataFrame22.commandFont = comandFontDialog.Font;
            dataFrame22.commandColor_R = 0;
            dataFrame22.commandColor_G = 0;
            dataFrame22.commandColor_B = 0;

            // Column 4, row 3: LU is (170, 130) or (130, 100). Square 31 shares this LU on the
            // large board, so mapData[3, 4] ends as 31 there and as 22 on the small board.
            dataFrame22.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 3 + printY);
            dataFrame22.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);
            dataFrame22.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 3 + printY);
            // RD is (210, 170) or (160, 130).
            dataFrame22.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);


            // 23行目の設定
            // 駒の設定処理
            dataFrame23.InArrow = 1;
            // Square 23 has (1, 3), like square 16.
            dataFrame23.OutArrow = 3;
            dataFrame23.NotData = true;
            dataFrame23.shapeType = 0;
            dataFrame23.shapeSize = 20;
            dataFrame23.starInR = 4;
            dataFrame23.edgeCount = 3;
            dataFrame23.backColor_R = 255;
            dataFrame23.backColor_G = 255;
            dataFrame23.backColor_B = 255;
            dataFrame23.lineColor_R = 0;
            dataFrame23.lineColor_G = 0;
            dataFrame23.lineColor_B = 0;
            dataFrame23.Text = "";
            dataFrame23.textFont = textFontDialog.Font;
            dataFrame23.textColor_R = 0;
            dataFrame23.textColor_G = 0;
            dataFrame23.textColor_B = 0;
            dataFrame23.strCenter = true;
            dataFrame23.imgCheck = false;
            dataFrame23.stretch = false;
            dataFrame23.ImgFileName = "";
            dataFrame23.Command = "";
            dataFrame23.commandFont = comandFontDialog.Font;
            dataFrame23.commandColor_R = 0;
            dataFrame23.commandColor_G = 0;
            dataFrame23.commandColor_B = 0;

            // Column 5, row 3: LU is (210, 130) or (160, 100). Square 32 takes this cell on the
            // large board, so mapData[3, 5] there is 32.
            dataFrame23.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 3 + printY);
            dataFrame23.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);
            dataFrame23.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 3 + printY);
            // RD is (250, 170) or (190, 130).
            dataFrame23.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 4 + printY);


            // 24行目の設定
            // 駒の設定処理
            dataFrame24.InArrow = 4;
            // Square 24 has (4, 1), as on square 19.
            dataFrame24.OutArrow = 1;
            dataFrame24.NotData = true;
            dataFrame24.shapeType = 0;
            dataFrame24.shapeSize = 20;
            dataFrame24.starInR = 4;
            dataFrame24.edgeCount = 3;
            dataFrame24.backColor_R = 255;
            dataFrame24.backColor_G = 255;
            dataFrame24.backColor_B = 255;
            dataFrame24.lineColor_R = 0;
            dataFrame24.lineColor_G = 0;
            dataFrame24.lineColor_B = 0;
            dataFrame24.Text = "";
            dataFrame24.textFont = textFontDialog.Font;
            dataFrame24.textColor_R = 0;
            dataFrame24.textColor_G = 0;
            dataFrame24.textColor_B = 0;
            dataFrame24.strCenter = true;
            dataFrame24.imgCheck = false;
            dataFrame24.stretch = false;
            dataFrame24.ImgFileName = "";
            dataFrame24.Command = "";
            dataFrame24.commandFont = comandFontDialog.Font;
            dataFrame24.commandColor_R = 0;
            dataFrame24.commandColor_G = 0;
            dataFrame24.commandColor_B = 0;

            // Column 0, row 4, the small board's bottom row: LU is (10, 170) or (10, 130). Square
            // 36 shares this cell on the large board, leaving mapData[4, 0] = 36 there.
            dataFrame24.LU = new Point(0 + printX, areaSize.Height * 4 + printY);
            dataFrame24.LD = new Point(0 + printX, areaSize.Height * 5 + printY);
            dataFrame24.RU = new Point(areaSize.Width + printX, areaSize.Height * 4 + printY);
            // RD.Y is 5 × 40 + 10 = 210, the small board's bottom edge. On the large board RD is
            // (40, 160).
            dataFrame24.RD = new Point(areaSize.Width + printX, areaSize.Height * 5 + printY);


            // 25行目の設定
            // 駒の設定処理
            dataFrame25.InArrow = 4;
            // Square 25 has (4, 3).
            dataFrame25.OutArrow = 3;
            dataFrame25.NotData = true;
            dataFrame25.shapeType = 0;
            dataFrame25.shapeSize = 20;
            dataFrame25.starInR = 4;
            dataFrame25.edgeCount = 3;
            dataFrame25.backColor_R = 255;
            dataFrame25.backColor_G = 255;
            dataFrame25.backColor_B = 255;
            dataFrame25.lineColor_R = 0;
            dataFrame25.lineColor_G = 0;
            dataFrame25.lineColor_B = 0;
            dataFrame25.Text = "";
            dataFrame25.textFont = textFontDialog.Font;
            dataFrame25.textColor_R = 0;
            dataFrame25.textColor_G = 0;
            dataFrame25.textColor_B = 0;
            dataFrame25.strCenter = true;
            dataFrame25.imgCheck = false;
            dataFrame25.stretch = false;
            dataFrame25.ImgFileName = "";
            dataFrame25.Command = "";
            dataFrame25.commandFont = comandFontDialog.Font;
            dataFrame25.commandColor_R = 0;
            dataFrame25.commandColor_G = 0;
            dataFrame25.commandColor_B = 0;
            // Column 1, row 4: LU is (50, 170) or (40, 130). Square 37 reuses this cell on the
            // large board.
            dataFrame25.LU = new Point(areaSize.Width + printX, areaSize.Height * 4 + printY);
            dataFrame25.LD = new Point(areaSize.Width + printX, areaSize.Height * 5 + printY);
            dataFrame25.RU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 4 + printY);
            // RD is (90, 210) or (70, 160). Small-board pixels 670–826 down pick this row.
            dataFrame25.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 5 + printY);


            // 26行目の設定
            // 駒の設定処理
            dataFrame26.InArrow = 4;
            // Square 26 has (4, 3).
            dataFrame26.OutArrow = 3;
            dataFrame26.NotData = true;
            dataFrame26.shapeType = 0;
            dataFrame26.shapeSize = 20;
            dataFrame26.starInR = 4;
            dataFrame26.edgeCount = 3;
            dataFrame26.backColor_R = 255;
            dataFrame26.backColor_G = 255;
            dataFrame26.backColor_B = 255;
            dataFrame26.lineColor_R = 0;
            dataFrame26.lineColor_G = 0;
            dataFrame26.lineColor_B = 0;
            // strCenter, imgCheck and stretch are set before Text on this square. The values match
            // the other squares; only the order of the assignments differs.
            dataFrame26.strCenter = true;
            dataFrame26.imgCheck = false;
            dataFrame26.stretch = false;
            dataFrame26.Text = "";
            dataFrame26.textFont = textFontDialog.Font;
            dataFrame26.textColor_R = 0;
            dataFrame26.textColor_G = 0;
            dataFrame26.textColor_B = 0;
            dataFrame26.ImgFileName = "";
            dataFrame26.Command = "";
            dataFrame26.commandFont = comandFontDialog.Font;
            dataFrame26.commandColor_R = 0;
            dataFrame26.commandColor_G = 0;
            dataFrame26.commandColor_B = 0;

            // Column 2, row 4: LU is (90, 170) or (70, 130). Square 38 reuses this cell on the
            // large board.
            dataFrame26.LU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 4 + printY);
            dataFrame26.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 5 + printY);
            dataFrame26.RU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);
            // RD is (130, 210) or (100, 160).
            dataFrame26.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 5 + printY);


            // 27行目の設定
            // 駒の設定処理
            dataFrame27.InArrow = 4;
            // Square 27 has (4, 3).
            dataFrame27.OutArrow = 3;
            dataFrame27.NotData = true;
            dataFrame27.shapeType = 0;
            dataFrame27.shapeSize = 20;
            dataFrame27.starInR = 4;
            dataFrame27.edgeCount = 3;
            dataFrame27.backColor_R = 255;
            dataFrame27.backColor_G = 255;
            dataFrame27.backColor_B = 255;
            dataFrame27.lineColor_R = 0;
            dataFrame27.lineColor_G = 0;
            dataFrame27.lineColor_B = 0;
            dataFrame27.Text = "";
            dataFrame27.textFont = textFontDialog.Font;
            dataFrame27.textColor_R = 0;
            dataFrame27.textColor_G = 0;
            dataFrame27.textColor_B = 0;
            dataFrame27.strCenter = true;
            dataFrame27.imgCheck = false;
            dataFrame27.stretch = false;
            dataFrame27.ImgFileName = "";
            dataFrame27.Command = "";
            dataFrame27.commandFont = comandFontDialog.Font;
            dataFrame27.commandColor_R = 0;
            dataFrame27.commandColor_G = 0;
            dataFrame27.commandColor_B = 0;

            // Column 3, row 4: LU is (130, 170) or (100, 130). Square 39 takes this cell on the
            // large board.
            dataFrame27.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);
            dataFrame27.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 5 + printY);
            dataFrame27.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);
            // RD is (170, 210) or (130, 160).
            dataFrame27.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 5 + printY);


            // 28行目の設定
            // 駒の設定処理
            dataFrame28.InArrow = 4;
            // Square 28 has (4, 3).
            dataFrame28.OutArrow = 3;
            dataFrame28.NotData = true;
            dataFrame28.shapeType = 0;
            dataFrame28.shapeSize = 20;
            dataFrame28.starInR = 4;
            dataFrame28.edgeCount = 3;
            dataFrame28.backColor_R = 255;
            dataFrame28.backColor_G = 255;
            dataFrame28.backColor_B = 255;
            dataFrame28.lineColor_R = 0;
            dataFrame28.lineColor_G = 0;
            dataFrame28.lineColor_B = 0;
            dataFrame28.Text = "";
            dataFrame28.textFont = textFontDialog.Font;
            dataFrame28.textColor_R = 0;
            dataFrame28.textColor_G = 0;
            dataFrame28.textColor_B = 0;
            dataFrame28.strCenter = true;
            dataFrame28.imgCheck = false;
            dataFrame28.stretch = false;
            dataFrame28.ImgFileName = "";
            dataFrame28.Command = "";
            dataFrame28.commandFont = comandFontDialog.Font;
            dataFrame28.commandColor_R = 0;
            dataFrame28.commandColor_G = 0;
            dataFrame28.commandColor_B = 0;

            // Column 4, row 4: LU is (170, 170) or (130, 130). On the small board mapData[4, 4] =
            // 28; on the large board square 40 takes this cell.
            dataFrame28.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);
            dataFrame28.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 5 + printY);
            dataFrame28.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);
            // RD is (210, 210) or (160, 160).
            dataFrame28.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 5 + printY);


            // 29行目の設定
            // 駒の設定処理
            dataFrame29.InArrow = 0;
            // Square 29 is the small board's ふりだし (start). InArrow 0 occurs only here and on
            // square 53, the other ふりだし.
            dataFrame29.OutArrow = 3;
            // NotData is false, matching its label.
            dataFrame29.NotData = false;
            dataFrame29.shapeType = 0;
            dataFrame29.shapeSize = 20;
            dataFrame29.starInR = 4;
            dataFrame29.edgeCount = 3;
            dataFrame29.backColor_R = 255;
            dataFrame29.backColor_G = 255;
            dataFrame29.backColor_B = 255;
            dataFrame29.lineColor_R = 0;
            dataFrame29.lineColor_G = 0;
            dataFrame29.lineColor_B = 0;
            // imgCheck and stretch come before Text on this square. The values are the same as on
            // every other square.
            dataFrame29.imgCheck = false;
            dataFrame29.stretch = false;
            // ふりだし goes into Text, the same field that holds あがり on square 14.
            dataFrame29.Text = "ふりだし";
            dataFrame29.textFont = textFontDialog.Font;
            dataFrame29.textColor_R = 0;
            dataFrame29.textColor_G = 0;
            dataFrame29.textColor_B = 0;
            dataFrame29.strCenter = true;
            dataFrame29.ImgFileName = "";
            dataFrame29.Command = "";
            dataFrame29.commandFont = comandFontDialog.Font;
            dataFrame29.commandColor_R = 0;
            dataFrame29.commandColor_G = 0;
            dataFrame29.commandColor_B = 0;

            // Column 5, row 4, the small board's bottom-right cell: LU is (210, 170), so
            // mapData[4, 5] = 29. That is the last entry the 30-square loop writes. On the large
            // board LU is (160, 130), and square 41 takes that cell.
            dataFrame29.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);
            dataFrame29.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 5 + printY);
            dataFrame29.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 4 + printY);
            // RD is (250, 210), the small board's far corner: 240 × 200 of squares, offset by
            // printX and printY.
            dataFrame29.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 5 + printY);


            // 30行目の設定
            // 駒の設定処理
            dataFrame30.InArrow = 4;
            // Squares 30 to 53 are read only when frameQty is 54, because MapDataSet and SaveData
            // stop at frameQty - 1. Square 30's pair is (4, 3).
            dataFrame30.OutArrow = 3;
            dataFrame30.NotData = true;
            dataFrame30.shapeType = 0;
            dataFrame30.shapeSize = 20;
            dataFrame30.starInR = 4;
            dataFrame30.edgeCount = 3;
            dataFrame30.backColor_R = 255;
            dataFrame30.backColor_G = 255;
            dataFrame30.backColor_B = 255;
            dataFrame30.lineColor_R = 0;
            dataFrame30.lineColor_G = 0;
            dataFrame30.lineColor_B = 0;
            dataFrame30.Text = "";
            dataFrame30.textFont = textFontDialog.Font;
            dataFrame30.textColor_R = 0;
            dataFrame30.textColor_G = 0;
            dataFrame30.textColor_B = 0;
            dataFrame30.strCenter = true;
            dataFrame30.imgCheck = false;
            dataFrame30.stretch = false;
            dataFrame30.ImgFileName = "";
            dataFrame30.Command = "";
            dataFrame30.commandFont = comandFontDialog.Font;
            dataFrame30.commandColor_R = 0;
            dataFrame30.commandColor_G = 0;
            dataFrame30.commandColor_B = 0;

            // Column 3, row 3: LU is (100, 100) with 30-wide squares, the same as square 21's.
            // This square's number therefore replaces 21 in mapData[3, 3].
            dataFrame30.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 3 + printY);
            dataFrame30.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);
            dataFrame30.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 3 + printY);
            // RD is (130, 130). With 40-wide squares these corners are computed too, though the
            // 30-square board never reads them.
            dataFrame30.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);

            // 31行目の設定
            // 駒の設定処理
            dataFrame31.InArrow = 4;
            // Square 31 has (4, 3).
            dataFrame31.OutArrow = 3;
            dataFrame31.NotData = true;
            dataFrame31.shapeType = 0;
            dataFrame31.shapeSize = 20;
            dataFrame31.starInR = 4;
            dataFrame31.edgeCount = 3;
            dataFrame31.backColor_R = 255;
            dataFrame31.backColor_G = 255;
            dataFrame31.backColor_B = 255;
            dataFrame31.lineColor_R = 0;
            dataFrame31.lineColor_G = 0;
            dataFrame31.lineColor_B = 0;
            dataFrame31.Text = "";
            dataFrame31.textFont = textFontDialog.Font;
            dataFrame31.textColor_R = 0;
            dataFrame31.textColor_G = 0;
            dataFrame31.textColor_B = 0;
            dataFrame31.strCenter = true;
            dataFrame31.imgCheck = false;
            dataFrame31.stretch = false;
            dataFrame31.ImgFileName = "";
            dataFrame31.Command = "";
            dataFrame31.commandFont = comandFontDialog.Font;
            dataFrame31.commandColor_R = 0;
            dataFrame31.commandColor_G = 0;
            dataFrame31.commandColor_B = 0;

            // Column 4, row 3: LU is (130, 100), the cell of square 22, so mapData[3, 4] ends as
            // 31.
            dataFrame31.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 3 + printY);
            dataFrame31.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);
            dataFrame31.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 3 + printY);
            // RD is (160, 130).
            dataFrame31.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);

            // 32行目の設定
            // 駒の設定処理
            dataFrame32.InArrow = 4;
            // Square 32 has (4, 3).
            dataFrame32.OutArrow = 3;
            dataFrame32.NotData = true;
            dataFrame32.shapeType = 0;
            dataFrame32.shapeSize = 20;
            dataFrame32.starInR = 4;
            dataFrame32.edgeCount = 3;
            dataFrame32.backColor_R = 255;
            dataFrame32.backColor_G = 255;
            dataFrame32.backColor_B = 255;
            dataFrame32.lineColor_R = 0;
            dataFrame32.lineColor_G = 0;
            dataFrame32.lineColor_B = 0;
            dataFrame32.Text = "";
            dataFrame32.textFont = textFontDialog.Font;
            dataFrame32.textColor_R = 0;
            dataFrame32.textColor_G = 0;
            dataFrame32.textColor_B = 0;
            dataFrame32.strCenter = true;
            dataFrame32.imgCheck = false;
            dataFrame32.stretch = false;
            dataFrame32.ImgFileName = "";
            dataFrame32.Command = "";
            dataFrame32.commandFont = comandFontDialog.Font;
            dataFrame32.commandColor_R = 0;
            dataFrame32.commandColor_G = 0;
            dataFrame32.commandColor_B = 0;

            // Column 5, row 3: LU is (160, 100), the cell of square 23, so mapData[3, 5] = 32.
            dataFrame32.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 3 + printY);
            dataFrame32.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);
            dataFrame32.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 3 + printY);
            // RD is (190, 130).
            dataFrame32.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 4 + printY);


            // 33行目の設定
            // 駒の設定処理
            dataFrame33.InArrow = 4;
            // Square 33 has (4, 3). It is the first square placed beyond the small board's six
            // columns.
            dataFrame33.OutArrow = 3;
            dataFrame33.NotData = true;
            dataFrame33.shapeType = 0;
            dataFrame33.shapeSize = 20;
            dataFrame33.starInR = 4;
            dataFrame33.edgeCount = 3;
            dataFrame33.backColor_R = 255;
            dataFrame33.backColor_G = 255;
            dataFrame33.backColor_B = 255;
            dataFrame33.lineColor_R = 0;
            dataFrame33.lineColor_G = 0;
            dataFrame33.lineColor_B = 0;
            dataFrame33.Text = "";
            dataFrame33.textFont = textFontDialog.Font;
            dataFrame33.textColor_R = 0;
            dataFrame33.textColor_G = 0;
            dataFrame33.textColor_B = 0;
            dataFrame33.strCenter = true;
            dataFrame33.imgCheck = false;
            dataFrame33.stretch = false;
            dataFrame33.ImgFileName = "";
            dataFrame33.Command = "";
            dataFrame33.commandFont = comandFontDialog.Font;
            dataFrame33.commandColor_R = 0;
            dataFrame33.commandColor_G = 0;
            dataFrame33.commandColor_B = 0;

            // Column 6, row 3: LU is (190, 100). With frameQty 30 this column would lie outside
            // the 5 × 6 map, but that loop ends at square 29 before reaching it. On the large
            // board mapData[3, 6] = 33.
            dataFrame33.LU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 3 + printY);
            dataFrame33.LD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 4 + printY);
            dataFrame33.RU = new Point(areaSize.Width * 7 + printX, areaSize.Height * 3 + printY);
            // RD is (220, 130). Large-board pixels 749–866 across pick this column.
            dataFrame33.RD = new Point(areaSize.Width * 7 + printX, areaSize.Height * 4 + printY);



            // 34行目の設定
            // 駒の設定処理
            dataFrame34.InArrow = 1;
            // Square 34 has (1, 3), as on squares 16, 23 and 44.
            dataFrame34.OutArrow = 3;
            dataFrame34.NotData = true;
            dataFrame34.shapeType = 0;
            dataFrame34.shapeSize = 20;
            dataFrame34.starInR = 4;
            dataFrame34.edgeCount = 3;
            dataFrame34.backColor_R = 255;
            dataFrame34.backColor_G = 255;
            dataFrame34.backColor_B = 255;
            dataFrame34.lineColor_R = 0;
            dataFrame34.lineColor_G = 0;
            dataFrame34.lineColor_B = 0;
            dataFrame34.Text = "";
            dataFrame34.textFont = textFontDialog.Font;
            dataFrame34.textColor_R = 0;
            dataFrame34.textColor_G = 0;
            dataFrame34.textColor_B = 0;
            dataFrame34.strCenter = true;
            dataFrame34.imgCheck = false;
            dataFrame34.stretch = false;
            dataFrame34.ImgFileName = "";
            dataFrame34.Command = "";
            dataFrame34.commandFont = comandFontDialog.Font;
            dataFrame34.commandColor_R = 0;
            dataFrame34.commandColor_G = 0;
            dataFrame34.commandColor_B = 0;

            // Column 7, row 3: LU is (220, 100), and mapData[3, 7] = 34.
            dataFrame34.LU = new Point(areaSize.Width * 7 + printX, areaSize.Height * 3 + printY);
            dataFrame34.LD = new Point(areaSize.Width * 7 + printX, areaSize.Height * 4 + printY);
            dataFrame34.RU = new Point(areaSize.Width * 8 + printX, areaSize.Height * 3 + printY);
            // RD is (250, 130). Large-board pixels 867–984 across pick this column.
            dataFrame34.RD = new Point(areaSize.Width * 8 + printX, areaSize.Height * 4 + printY);


            // 35行目の設定
            // 駒の設定処理
            dataFrame35.InArrow = 1;
            // Square 35 has (1, 2), as on squares 11 and 17.
            dataFrame35.OutArrow = 2;
            dataFrame35.NotData = true;
            dataFrame35.shapeType = 0;
            dataFrame35.shapeSize = 20;
            dataFrame35.starInR = 4;
            dataFrame35.edgeCount = 3;
            dataFrame35.backColor_R = 255;
            dataFrame35.backColor_G = 255;
            dataFrame35.backColor_B = 255;
            dataFrame35.lineColor_R = 0;
            dataFrame35.lineColor_G = 0;
            dataFrame35.lineColor_B = 0;
            dataFrame35.Text = "";
            dataFrame35.textFont = textFontDialog.Font;
            dataFrame35.textColor_R = 0;
            dataFrame35.textColor_G = 0;
            dataFrame35.textColor_B = 0;
            dataFrame35.strCenter = true;
            dataFrame35.imgCheck = false;
            dataFrame35.stretch = false;
            dataFrame35.ImgFileName = "";
            dataFrame35.Command = "";
            dataFrame35.commandFont = comandFontDialog.Font;
            dataFrame35.commandColor_R = 0;
            dataFrame35.commandColor_G = 0;
            dataFrame35.commandColor_B = 0;

            // Column 8, the large board's last column: LU is (250, 100), and mapData[3, 8] = 35.
            dataFrame35.LU = new Point(areaSize.Width * 8 + printX, areaSize.Height * 3 + printY);
            dataFrame35.LD = new Point(areaSize.Width * 8 + printX, areaSize.Height * 4 + printY);
            dataFrame35.RU = new Point(areaSize.Width * 9 + printX, areaSize.Height * 3 + printY);
            // RD.X is 9 × 30 + 10 = 280, the large board's right edge. Pixels 985–1102 across pick
            // this column; anything further is rejected by the click test.
            dataFrame35.RD = new Point(areaSize.Width * 9 + printX, areaSize.Height * 4 + printY);


            // 36行目の設定
            // 駒の設定処理
            dataFrame36.InArrow = 2;
            // Square 36 has (2, 1), the pair of squares 6, 12 and 18 in the same column.
            dataFrame36.OutArrow = 1;
            dataFrame36.NotData = true;
            dataFrame36.shapeType = 0;
            dataFrame36.shapeSize = 20;
            dataFrame36.starInR = 4;
            dataFrame36.edgeCount = 3;
            dataFrame36.backColor_R = 255;
            dataFrame36.backColor_G = 255;
            dataFrame36.backColor_B = 255;
            dataFrame36.lineColor_R = 0;
            dataFrame36.lineColor_G = 0;
            dataFrame36.lineColor_B = 0;
            dataFrame36.Text = "";
            dataFrame36.textFont = textFontDialog.Font;
            dataFrame36.textColor_R = 0;
            dataFrame36.textColor_G = 0;
            dataFrame36.textColor_B = 0;
            dataFrame36.strCenter = true;
            dataFrame36.imgCheck = false;
            dataFrame36.stretch = false;
            dataFrame36.ImgFileName = "";
            dataFrame36.Command = "";
            dataFrame36.commandFont = comandFontDialog.Font;
            dataFrame36.commandColor_R = 0;
            dataFrame36.commandColor_G = 0;
            dataFrame36.commandColor_B = 0;

            // Column 0, row 4: LU is (10, 130), a cell square 24 also claims. Square 36 is written
            // later, so its number stays in mapData[4, 0].
            dataFrame36.LU = new Point(0 + printX, areaSize.Height * 4 + printY);
            dataFrame36.LD = new Point(0 + printX, areaSize.Height * 5 + printY);
            dataFrame36.RU = new Point(areaSize.Width + printX, areaSize.Height * 4 + printY);
            // RD is (40, 160).
            dataFrame36.RD = new Point(areaSize.Width + printX, areaSize.Height * 5 + printY);


            // 37行目の設定
            // 駒の設定処理
            dataFrame37.InArrow = 4;
            // Square 37 has (4, 1), as on squares 19, 24 and 45.
            dataFrame37.OutArrow = 1;
            dataFrame37.NotData = true;
            dataFrame37.shapeType = 0;
            dataFrame37.shapeSize = 20;
            dataFrame37.starInR = 4;
            dataFrame37.edgeCount = 3;
            dataFrame37.backColor_R = 255;
            dataFrame37.backColor_G = 255;
            dataFrame37.backColor_B = 255;
            dataFrame37.lineColor_R = 0;
            dataFrame37.lineColor_G = 0;
            dataFrame37.lineColor_B = 0;
            dataFrame37.Text = "";
            dataFrame37.textFont = textFontDialog.Font;
            dataFrame37.textColor_R = 0;
            dataFrame37.textColor_G = 0;
            dataFrame37.textColor_B = 0;
            dataFrame37.strCenter = true;
            dataFrame37.imgCheck = false;
            dataFrame37.stretch = false;
            dataFrame37.ImgFileName = "";
            dataFrame37.Command = "";
            dataFrame37.commandFont = comandFontDialog.Font;
            dataFrame37.commandColor_R = 0;
            dataFrame37.commandColor_G = 0;
            dataFrame37.commandColor_B = 0;

            // Column 1, row 4: LU is (40, 130), replacing square 25 in mapData[4, 1].
            dataFrame37.LU = new Point(areaSize.Width + printX, areaSize.Height * 4 + printY);
            dataFrame37.LD = new Point(areaSize.Width + printX, areaSize.Height * 5 + printY);
            dataFrame37.RU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 4 + printY);
            // RD is (70, 160).
            dataFrame37.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 5 + printY);


            // 38行目の設定
            // 駒の設定処理
            dataFrame38.InArrow = 4;
            // Square 38 has (4, 3).
            dataFrame38.OutArrow = 3;
            dataFrame38.NotData = true;
            dataFrame38.shapeType = 0;
            dataFrame38.shapeSize = 20;
            dataFrame38.starInR = 4;
            dataFrame38.edgeCount = 3;
            dataFrame38.backColor_R = 255;
            dataFrame38.backColor_G = 255;
            dataFrame38.backColor_B = 255;
            dataFrame38.lineColor_R = 0;
            dataFrame38.lineColor_G = 0;
            dataFrame38.lineColor_B = 0;
            dataFrame38.Text = "";
            dataFrame38.textFont = textFontDialog.Font;
            dataFrame38.textColor_R = 0;
            dataFrame38.textColor_G = 0;
            dataFrame38.textColor_B = 0;
            dataFrame38.strCenter = true;
            dataFrame38.imgCheck = false;
            dataFrame38.stretch = false;
            dataFrame38.ImgFileName = "";
            dataFrame38.Command = "";
            dataFrame38.commandFont = comandFontDialog.Font;
            dataFrame38.commandColor_R = 0;
            dataFrame38.commandColor_G = 0;
            dataFrame38.commandColor_B = 0;

            // Column 2, row 4: LU is (70, 130), replacing square 26, so mapData[4, 2] = 38.
            dataFrame38.LU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 4 + printY);
            dataFrame38.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 5 + printY);
            dataFrame38.RU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);
            // RD is (100, 160).
            dataFrame38.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 5 + printY);


            // 39行目の設定
            // 駒の設定処理
            dataFrame39.InArrow = 4;
            // Square 39 has (4, 3).
            dataFrame39.OutArrow = 3;
            dataFrame39.NotData = true;
            dataFrame39.shapeType = 0;
            dataFrame39.shapeSize = 20;
            dataFrame39.starInR = 4;
            dataFrame39.edgeCount = 3;
            dataFrame39.backColor_R = 255;
            dataFrame39.backColor_G = 255;
            dataFrame39.backColor_B = 255;
            dataFrame39.lineColor_R = 0;
            dataFrame39.lineColor_G = 0;
            dataFrame39.lineColor_B = 0;
            dataFrame39.Text = "";
            dataFrame39.textFont = textFontDialog.Font;
            dataFrame39.textColor_R = 0;
            dataFrame39.textColor_G = 0;
            dataFrame39.textColor_B = 0;
            dataFrame39.strCenter = true;
            dataFrame39.imgCheck = false;
            dataFrame39.stretch = false;
            dataFrame39.ImgFileName = "";
            dataFrame39.Command = "";
            dataFrame39.commandFont = comandFontDialog.Font;
            dataFrame39.commandColor_R = 0;
            dataFrame39.commandColor_G = 0;
            dataFrame39.commandColor_B = 0;

            // Column 3, row 4: LU is (100, 130), replacing square 27 in mapData[4, 3].
            dataFrame39.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 4 + printY);
            dataFrame39.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 5 + printY);
            dataFrame39.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);
            // RD is (130, 160).
            dataFrame39.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 5 + printY);


            // 40行目の設定
            // 駒の設定処理
            dataFrame40.InArrow = 4;
            // Square 40 has (4, 3).
            dataFrame40.OutArrow = 3;
            dataFrame40.NotData = true;
            dataFrame40.shapeType = 0;
            dataFrame40.shapeSize = 20;
            dataFrame40.starInR = 4;
            dataFrame40.edgeCount = 3;
            dataFrame40.backColor_R = 255;
            dataFrame40.backColor_G = 255;
            dataFrame40.backColor_B = 255;
            dataFrame40.lineColor_R = 0;
            dataFrame40.lineColor_G = 0;
            dataFrame40.lineColor_B = 0;
            dataFrame40.Text = "";
            dataFrame40.textFont = textFontDialog.Font;
            dataFrame40.textColor_R = 0;
            dataFrame40.textColor_G = 0;
            dataFrame40.textColor_B = 0;
            dataFrame40.strCenter = true;
            dataFrame40.imgCheck = false;
            dataFrame40.stretch = false;
            dataFrame40.ImgFileName = "";
            dataFrame40.Command = "";
            dataFrame40.commandFont = comandFontDialog.Font;
            dataFrame40.commandColor_R = 0;
            dataFrame40.commandColor_G = 0;
            dataFrame40.commandColor_B = 0;

            // Column 4, row 4: LU is (130, 130), replacing square 28. Across this row, mapData[4,
            // c] = 36 + c.
            dataFrame40.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 4 + printY);
            dataFrame40.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 5 + printY);
            dataFrame40.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);
            // RD is (160, 160).
            dataFrame40.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 5 + printY);

            // 41行目の設定
            // 駒の設定処理
            dataFrame41.InArrow = 4;
            // Square 41 has (4, 3).
            dataFrame41.OutArrow = 3;
            dataFrame41.NotData = true;
            dataFrame41.shapeType = 0;
            dataFrame41.shapeSize = 20;
            dataFrame41.starInR = 4;
            dataFrame41.edgeCount = 3;
            dataFrame41.backColor_R = 255;
            dataFrame41.backColor_G = 255;
            dataFrame41.backColor_B = 255;
            dataFrame41.lineColor_R = 0;
            dataFrame41.lineColor_G = 0;
            dataFrame41.lineColor_B = 0;
            dataFrame41.Text = "";
            dataFrame41.textFont = textFontDialog.Font;
            dataFrame41.textColor_R = 0;
            dataFrame41.textColor_G = 0;
            dataFrame41.textColor_B = 0;
            dataFrame41.strCenter = true;
            dataFrame41.imgCheck = false;
            dataFrame41.stretch = false;
            dataFrame41.ImgFileName = "";
            dataFrame41.Command = "";
            dataFrame41.commandFont = comandFontDialog.Font;
            dataFrame41.commandColor_R = 0;
            dataFrame41.commandColor_G = 0;
            dataFrame41.commandColor_B = 0;

            // Column 5, row 4: LU is (160, 130), the cell of square 29, which holds the ふりだし text.
            // mapData[4, 5] ends as 41.
            dataFrame41.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 4 + printY);
            dataFrame41.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 5 + printY);
            dataFrame41.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 4 + printY);
            // RD is (190, 160).
            dataFrame41.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 5 + printY);

            // 42行目の設定
            // 駒の設定処理
            dataFrame42.InArrow = 4;
            // Square 42 has (4, 3).
            dataFrame42.OutArrow = 3;
            dataFrame42.NotData = true;
            dataFrame42.shapeType = 0;
            dataFrame42.shapeSize = 20;
            dataFrame42.starInR = 4;
            dataFrame42.edgeCount = 3;
            dataFrame42.backColor_R = 255;
            dataFrame42.backColor_G = 255;
            dataFrame42.backColor_B = 255;
            dataFrame42.lineColor_R = 0;
            dataFrame42.lineColor_G = 0;
            dataFrame42.lineColor_B = 0;
            dataFrame42.Text = "";
            dataFrame42.textFont = textFontDialog.Font;
            dataFrame42.textColor_R = 0;
            dataFrame42.textColor_G = 0;
            dataFrame42.textColor_B = 0;
            dataFrame42.strCenter = true;
            dataFrame42.imgCheck = false;
            dataFrame42.stretch = false;
            dataFrame42.ImgFileName = "";
            dataFrame42.Command = "";
            dataFrame42.commandFont = comandFontDialog.Font;
            dataFrame42.commandColor_R = 0;
            dataFrame42.commandColor_G = 0;
            dataFrame42.commandColor_B = 0;

            // Column 6, row 4: LU is (190, 130), a cell only the large board has, and mapData[4,
            // 6] = 42.
            dataFrame42.LU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 4 + printY);
            dataFrame42.LD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 5 + printY);
            dataFrame42.RU = new Point(areaSize.Width * 7 + printX, areaSize.Height * 4 + printY);
            // RD is (220, 160).
            dataFrame42.RD = new Point(areaSize.Width * 7 + printX, areaSize.Height * 5 + printY);


            // 43行目の設定
            // 駒の設定処理
            dataFrame43.InArrow = 4;
            // Square 43 has (4, 3).
            dataFrame43.OutArrow = 3;
            dataFrame43.NotData = true;
            dataFrame43.shapeType = 0;
            dataFrame43.shapeSize = 20;
            dataFrame43.starInR = 4;
            dataFrame43.edgeCount = 3;
            dataFrame43.backColor_R = 255;
            dataFrame43.backColor_G = 255;
            dataFrame43.backColor_B = 255;
            dataFrame43.lineColor_R = 0;
            dataFrame43.lineColor_G = 0;
            dataFrame43.lineColor_B = 0;
            dataFrame43.Text = "";
            dataFrame43.textFont = textFontDialog.Font;
            dataFrame43.textColor_R = 0;
            dataFrame43.textColor_G = 0;
            dataFrame43.textColor_B = 0;
            dataFrame43.strCenter = true;
            dataFrame43.imgCheck = false;
            dataFrame43.stretch = false;
            dataFrame43.ImgFileName = "";
            dataFrame43.Command = "";
            dataFrame43.commandFont = comandFontDialog.Font;
            dataFrame43.commandColor_R = 0;
            dataFrame43.commandColor_G = 0;
            dataFrame43.commandColor_B = 0;

            // Column 7, row 4: LU is (220, 130), and mapData[4, 7] = 43.
            dataFrame43.LU = new Point(areaSize.Width * 7 + printX, areaSize.Height * 4 + printY);
            dataFrame43.LD = new Point(areaSize.Width * 7 + printX, areaSize.Height * 5 + printY);
            dataFrame43.RU = new Point(areaSize.Width * 8 + printX, areaSize.Height * 4 + printY);
            // RD is (250, 160).
            dataFrame43.RD = new Point(areaSize.Width * 8 + printX, areaSize.Height * 5 + printY);


            // 44行目の設定
            // 駒の設定処理
            dataFrame44.InArrow = 1;
            // Square 44 has (1, 3), the fourth square with this pair after 16, 23 and 34.
            dataFrame44.OutArrow = 3;
            dataFrame44.NotData = true;
            dataFrame44.shapeType = 0;
            dataFrame44.shapeSize = 20;
            dataFrame44.starInR = 4;
            dataFrame44.edgeCount = 3;
            dataFrame44.backColor_R = 255;
            dataFrame44.backColor_G = 255;
            dataFrame44.backColor_B = 255;
            dataFrame44.lineColor_R = 0;
            dataFrame44.lineColor_G = 0;
            dataFrame44.lineColor_B = 0;
            dataFrame44.Text = "";
            dataFrame44.textFont = textFontDialog.Font;
            dataFrame44.textColor_R = 0;
            dataFrame44.textColor_G = 0;
            dataFrame44.textColor_B = 0;
            dataFrame44.strCenter = true;
            dataFrame44.imgCheck = false;
            dataFrame44.stretch = false;
            dataFrame44.ImgFileName = "";
            dataFrame44.Command = "";
            dataFrame44.commandFont = comandFontDialog.Font;
            dataFrame44.commandColor_R = 0;
            dataFrame44.commandColor_G = 0;
            dataFrame44.commandColor_B = 0;

            // Column 8, row 4: LU is (250, 130), and mapData[4, 8] = 44.
            dataFrame44.LU = new Point(areaSize.Width * 8 + printX, areaSize.Height * 4 + printY);
            dataFrame44.LD = new Point(areaSize.Width * 8 + printX, areaSize.Height * 5 + printY);
            dataFrame44.RU = new Point(areaSize.Width * 9 + printX, areaSize.Height * 4 + printY);
            // RD is (280, 160), on the large board's right edge.
            dataFrame44.RD = new Point(areaSize.Width * 9 + printX, areaSize.Height * 5 + printY);


            // 45行目の設定
            // 駒の設定処理
            dataFrame45.InArrow = 4;
            // Square 45 has (4, 1), as on squares 19, 24 and 37.
            dataFrame45.OutArrow = 1;
            dataFrame45.NotData = true;
            dataFrame45.shapeType = 0;
            dataFrame45.shapeSize = 20;
            dataFrame45.starInR = 4;
            dataFrame45.edgeCount = 3;
            dataFrame45.backColor_R = 255;
            dataFrame45.backColor_G = 255;
            dataFrame45.backColor_B = 255;
            dataFrame45.lineColor_R = 0;
            dataFrame45.lineColor_G = 0;
            dataFrame45.lineColor_B = 0;
            dataFrame45.Text = "";
            dataFrame45.textFont = textFontDialog.Font;
            dataFrame45.textColor_R = 0;
            dataFrame45.textColor_G = 0;
            dataFrame45.textColor_B = 0;
            dataFrame45.strCenter = true;
            dataFrame45.imgCheck = false;
            dataFrame45.stretch = false;
            dataFrame45.ImgFileName = "";
            dataFrame45.Command = "";
            dataFrame45.commandFont = comandFontDialog.Font;
            dataFrame45.commandColor_R = 0;
            dataFrame45.commandColor_G = 0;
            dataFrame45.commandColor_B = 0;

            // Column 0, row 5: this bottom row exists only on the large board, since the small
            // board has 5 rows. LU is (10, 160), and mapData[5, 0] = 45.
            dataFrame45.LU = new Point(0 + printX, areaSize.Height * 5 + printY);
            dataFrame45.LD = new Point(0 + printX, areaSize.Height * 6 + printY);
            dataFrame45.RU = new Point(areaSize.Width + printX, areaSize.Height * 5 + printY);
            // RD.Y is 6 × 30 + 10 = 190, the large board's bottom edge. Pixels 630–748 down pick
            // this row.
            dataFrame45.RD = new Point(areaSize.Width + printX, areaSize.Height * 6 + printY);


            // 46行目の設定
            // 駒の設定処理
            dataFrame46.InArrow = 4;
            // Square 46 has (4, 3); squares 46 to 52 all use this pair.
            dataFrame46.OutArrow = 3;
            dataFrame46.NotData = true;
            dataFrame46.shapeType = 0;
            dataFrame46.shapeSize = 20;
            dataFrame46.starInR = 4;
            dataFrame46.edgeCount = 3;
            dataFrame46.backColor_R = 255;
            dataFrame46.backColor_G = 255;
            dataFrame46.backColor_B = 255;
            dataFrame46.lineColor_R = 0;
            dataFrame46.lineColor_G = 0;
            dataFrame46.lineColor_B = 0;
            dataFrame46.Text = "";
            dataFrame46.textFont = textFontDialog.Font;
            dataFrame46.textColor_R = 0;
            dataFrame46.textColor_G = 0;
            dataFrame46.textColor_B = 0;
            dataFrame46.strCenter = true;
            dataFrame46.imgCheck = false;
            dataFrame46.stretch = false;
            dataFrame46.ImgFileName = "";
            dataFrame46.Command = "";
            dataFrame46.commandFont = comandFontDialog.Font;
            dataFrame46.commandColor_R = 0;
            dataFrame46.commandColor_G = 0;
            dataFrame46.commandColor_B = 0;

            // Column 1, row 5: LU is (40, 160). Row 5 holds 45 + c in each column c, so mapData[5,
            // 1] = 46.
            dataFrame46.LU = new Point(areaSize.Width + printX, areaSize.Height * 5 + printY);
            dataFrame46.LD = new Point(areaSize.Width + printX, areaSize.Height * 6 + printY);
            dataFrame46.RU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 5 + printY);
            // RD is (70, 190).
            dataFrame46.RD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 6 + printY);


            // 47行目の設定
            // 駒の設定処理
            dataFrame47.InArrow = 4;
            // Square 47 has (4, 3).
            dataFrame47.OutArrow = 3;
            dataFrame47.NotData = true;
            dataFrame47.shapeType = 0;
            dataFrame47.shapeSize = 20;
            dataFrame47.starInR = 4;
            dataFrame47.edgeCount = 3;
            dataFrame47.backColor_R = 255;
            dataFrame47.backColor_G = 255;
            dataFrame47.backColor_B = 255;
            dataFrame47.lineColor_R = 0;
            dataFrame47.lineColor_G = 0;
            dataFrame47.lineColor_B = 0;
            dataFrame47.Text = "";
            dataFrame47.textFont = textFontDialog.Font;
            dataFrame47.textColor_R = 0;
            dataFrame47.textColor_G = 0;
            dataFrame47.textColor_B = 0;
            dataFrame47.strCenter = true;
            dataFrame47.imgCheck = false;
            dataFrame47.stretch = false;
            dataFrame47.ImgFileName = "";
            dataFrame47.Command = "";
            dataFrame47.commandFont = comandFontDialog.Font;
            dataFrame47.commandColor_R = 0;
            dataFrame47.commandColor_G = 0;
            dataFrame47.commandColor_B = 0;

            // Column 2, row 5: LU is (70, 160), giving 45 + 2 = 47.
            dataFrame47.LU = new Point(areaSize.Width * 2 + printX, areaSize.Height * 5 + printY);
            dataFrame47.LD = new Point(areaSize.Width * 2 + printX, areaSize.Height * 6 + printY);
            dataFrame47.RU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 5 + printY);
            // RD is (100, 190).
            dataFrame47.RD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 6 + printY);


            // 48行目の設定
            // 駒の設定処理
            dataFrame48.InArrow = 4;
            // Square 48 has (4, 3).
            dataFrame48.OutArrow = 3;
            dataFrame48.NotData = true;
            dataFrame48.shapeType = 0;
            dataFrame48.shapeSize = 20;
            dataFrame48.starInR = 4;
            dataFrame48.edgeCount = 3;
            dataFrame48.backColor_R = 255;
            dataFrame48.backColor_G = 255;
            dataFrame48.backColor_B = 255;
            dataFrame48.lineColor_R = 0;
            dataFrame48.lineColor_G = 0;
            dataFrame48.lineColor_B = 0;
            dataFrame48.Text = "";
            dataFrame48.textFont = textFontDialog.Font;
            dataFrame48.textColor_R = 0;
            dataFrame48.textColor_G = 0;
            dataFrame48.textColor_B = 0;
            dataFrame48.strCenter = true;
            dataFrame48.imgCheck = false;
            dataFrame48.stretch = false;
            dataFrame48.ImgFileName = "";
            dataFrame48.Command = "";
            dataFrame48.commandFont = comandFontDialog.Font;
            dataFrame48.commandColor_R = 0;
            dataFrame48.commandColor_G = 0;
            dataFrame48.commandColor_B = 0;

            // Column 3, row 5: LU is (100, 160), and mapData[5, 3] = 48.
            dataFrame48.LU = new Point(areaSize.Width * 3 + printX, areaSize.Height * 5 + printY);
            dataFrame48.LD = new Point(areaSize.Width * 3 + printX, areaSize.Height * 6 + printY);
            dataFrame48.RU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 5 + printY);
            // RD is (130, 190).
            dataFrame48.RD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 6 + printY);


            // 49行目の設定
            // 駒の設定処理
            dataFrame49.InArrow = 4;
            // Square 49 has (4, 3).
            dataFrame49.OutArrow = 3;
            dataFrame49.NotData = true;
            dataFrame49.shapeType = 0;
            dataFrame49.shapeSize = 20;
            dataFrame49.starInR = 4;
            dataFrame49.edgeCount = 3;
            dataFrame49.backColor_R = 255;
            dataFrame49.backColor_G = 255;
            dataFrame49.backColor_B = 255;
            dataFrame49.lineColor_R = 0;
            dataFrame49.lineColor_G = 0;
            dataFrame49.lineColor_B = 0;
            dataFrame49.Text = "";
            dataFrame49.textFont = textFontDialog.Font;
            dataFrame49.textColor_R = 0;
            dataFrame49.textColor_G = 0;
            dataFrame49.textColor_B = 0;
            dataFrame49.strCenter = true;
            dataFrame49.imgCheck = false;
            dataFrame49.stretch = false;
            dataFrame49.ImgFileName = "";
            dataFrame49.Command = "";
            dataFrame49.commandFont = comandFontDialog.Font;
            dataFrame49.commandColor_R = 0;
            dataFrame49.commandColor_G = 0;
            dataFrame49.commandColor_B = 0;

            // Column 4, row 5: LU is (130, 160), and mapData[5, 4] = 49.
            dataFrame49.LU = new Point(areaSize.Width * 4 + printX, areaSize.Height * 5 + printY);
            dataFrame49.LD = new Point(areaSize.Width * 4 + printX, areaSize.Height * 6 + printY);
            dataFrame49.RU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 5 + printY);
            // RD is (160, 190).
            dataFrame49.RD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 6 + printY);


            // 50行目の設定
            // 駒の設定処理
            dataFrame50.InArrow = 4;
            // Square 50 has (4, 3).
            dataFrame50.OutArrow = 3;
            dataFrame50.NotData = true;
            dataFrame50.shapeType = 0;
            dataFrame50.shapeSize = 20;
            dataFrame50.starInR = 4;
            dataFrame50.edgeCount = 3;
            dataFrame50.backColor_R = 255;
            dataFrame50.backColor_G = 255;
            dataFrame50.backColor_B = 255;
            dataFrame50.lineColor_R = 0;
            dataFrame50.lineColor_G = 0;
            dataFrame50.lineColor_B = 0;
            dataFrame50.Text = "";
            dataFrame50.textFont = textFontDialog.Font;
            dataFrame50.textColor_R = 0;
            dataFrame50.textColor_G = 0;
            dataFrame50.textColor_B = 0;
            dataFrame50.strCenter = true;
            dataFrame50.imgCheck = false;
            dataFrame50.stretch = false;
            dataFrame50.ImgFileName = "";
            dataFrame50.Command = "";
            dataFrame50.commandFont = comandFontDialog.Font;
            dataFrame50.commandColor_R = 0;
            dataFrame50.commandColor_G = 0;
            dataFrame50.commandColor_B = 0;

            // Column 5, row 5: LU is (160, 160), and mapData[5, 5] = 50.
            dataFrame50.LU = new Point(areaSize.Width * 5 + printX, areaSize.Height * 5 + printY);
            dataFrame50.LD = new Point(areaSize.Width * 5 + printX, areaSize.Height * 6 + printY);
            dataFrame50.RU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 5 + printY);
            // RD is (190, 190).
            dataFrame50.RD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 6 + printY);

            // 51行目の設定
            // 駒の設定処理
            dataFrame51.InArrow = 4;
            // Square 51 has (4, 3).
            dataFrame51.OutArrow = 3;
            dataFrame51.NotData = true;
            dataFrame51.shapeType = 0;
            dataFrame51.shapeSize = 20;
            dataFrame51.starInR = 4;
            dataFrame51.edgeCount = 3;
            dataFrame51.backColor_R = 255;
            dataFrame51.backColor_G = 255;
            dataFrame51.backColor_B = 255;
            dataFrame51.lineColor_R = 0;
            dataFrame51.lineColor_G = 0;
            dataFrame51.lineColor_B = 0;
            dataFrame51.Text = "";
            dataFrame51.textFont = textFontDialog.Font;
            dataFrame51.textColor_R = 0;
            dataFrame51.textColor_G = 0;
            dataFrame51.textColor_B = 0;
            dataFrame51.strCenter = true;
            dataFrame51.imgCheck = false;
            dataFrame51.stretch = false;
            dataFrame51.ImgFileName = "";
            dataFrame51.Command = "";
            dataFrame51.commandFont = comandFontDialog.Font;
            dataFrame51.commandColor_R = 0;
            dataFrame51.commandColor_G = 0;
            dataFrame51.commandColor_B = 0;

            // Column 6, row 5: LU is (190, 160), and mapData[5, 6] = 51.
            dataFrame51.LU = new Point(areaSize.Width * 6 + printX, areaSize.Height * 5 + printY);
            dataFrame51.LD = new Point(areaSize.Width * 6 + printX, areaSize.Height * 6 + printY);
            dataFrame51.RU = new Point(areaSize.Width * 7 + printX, areaSize.Height * 5 + printY);
            // RD is (220, 190).
            dataFrame51.RD = new Point(areaSize.Width * 7 + printX, areaSize.Height * 6 + printY);


            // 52行目の設定
            // 駒の設定処理
            dataFrame52.InArrow = 4;
            // Square 52 has (4, 3), the last square with this pair.
            dataFrame52.OutArrow = 3;
            dataFrame52.NotData = true;
            dataFrame52.shapeType = 0;
            dataFrame52.shapeSize = 20;
            dataFrame52.starInR = 4;
            dataFrame52.edgeCount = 3;
            dataFrame52.backColor_R = 255;
            dataFrame52.backColor_G = 255;
            dataFrame52.backColor_B = 255;
            dataFrame52.lineColor_R = 0;
            dataFrame52.lineColor_G = 0;
            dataFrame52.lineColor_B = 0;
            dataFrame52.Text = "";
            dataFrame52.textFont = textFontDialog.Font;
            dataFrame52.textColor_R = 0;
            dataFrame52.textColor_G = 0;
            dataFrame52.textColor_B = 0;
            dataFrame52.strCenter = true;
            dataFrame52.imgCheck = false;
            dataFrame52.stretch = false;
            dataFrame52.ImgFileName = "";
            dataFrame52.Command = "";
            dataFrame52.commandFont = comandFontDialog.Font;
            dataFrame52.commandColor_R = 0;
            dataFrame52.commandColor_G = 0;
            dataFrame52.commandColor_B = 0;

            // Column 7, row 5: LU is (220, 160), and mapData[5, 7] = 52.
            dataFrame52.LU = new Point(areaSize.Width * 7 + printX, areaSize.Height * 5 + printY);
            dataFrame52.LD = new Point(areaSize.Width * 7 + printX, areaSize.Height * 6 + printY);
            dataFrame52.RU = new Point(areaSize.Width * 8 + printX, areaSize.Height * 5 + printY);
            // RD is (250, 190).
            dataFrame52.RD = new Point(areaSize.Width * 8 + printX, areaSize.Height * 6 + printY);

            // 53行目の設定
            // 駒の設定処理
            dataFrame53.InArrow = 0;
            // Square 53 is the second ふりだし square: it has InArrow 0, the label below, and OutArrow
            // 3 as on square 29.
            dataFrame53.OutArrow = 3;
            // NotData is false, matching its label.
            dataFrame53.NotData = false;
            dataFrame53.shapeType = 0;
            dataFrame53.shapeSize = 20;
            dataFrame53.starInR = 4;
            dataFrame53.edgeCount = 3;
            dataFrame53.backColor_R = 255;
            dataFrame53.backColor_G = 255;
            dataFrame53.backColor_B = 255;
            dataFrame53.lineColor_R = 0;
            dataFrame53.lineColor_G = 0;
            dataFrame53.lineColor_B = 0;
            // This is the same ふりだし text as on square 29.
            dataFrame53.Text = "ふりだし";
            dataFrame53.textFont = textFontDialog.Font;
            dataFrame53.textColor_R = 0;
            dataFrame53.textColor_G = 0;
            dataFrame53.textColor_B = 0;
            dataFrame53.strCenter = true;
            dataFrame53.imgCheck = false;
            dataFrame53.stretch = false;
            dataFrame53.ImgFileName = "";
            dataFrame53.Command = "";
            dataFrame53.commandFont = comandFontDialog.Font;
            dataFrame53.commandColor_R = 0;
            dataFrame53.commandColor_G = 0;
            dataFrame53.commandColor_B = 0;

            // Column 8, row 5, the large board's bottom-right cell: LU is (250, 160), so
            // mapData[5, 8] = 53. That is the last entry MapDataSet writes, and the last record
            // SaveData writes, when frameQty is 54.
            dataFrame53.LU = new Point(areaSize.Width * 8 + printX, areaSize.Height * 5 + printY);
            dataFrame53.LD = new Point(areaSize.Width * 8 + printX, areaSize.Height * 6 + printY);
            dataFrame53.RU = new Point(areaSize.Width * 9 + printX, areaSize.Height * 5 + printY);
            // RD is (280, 190), the far corner of a 270 × 180 field offset by printX and printY.
            dataFrame53.RD = new Point(areaSize.Width * 9 + printX, areaSize.Height * 6 + printY);


            // 遊ぶ駒の数だけ描画する処理
            AllDraw();

        }

    }
}
