using System.Drawing;

namespace sugoroku
{
	/// <summary>
	/// One square of the board. A struct, so SelectDataSet copies a slot into selectData and
	/// ReturnDataSet writes the copy back.
	/// </summary>
	public struct FrameData
	{
		public int InArrow;
		public int OutArrow;
		public bool NotData;
		public int shapeType;
		public int shapeSize;
		public int starInR;
		public int edgeCount;
		public byte backColor_R;
		public byte backColor_G;
		public byte backColor_B;
		public byte lineColor_R;
		public byte lineColor_G;
		public byte lineColor_B;
		public string Text;
		public Font textFont;
		public byte textColor_R;
		public byte textColor_G;
		public byte textColor_B;
		public bool strCenter;
		public bool imgCheck;
		public bool stretch;
		public string ImgFileName;
		public string Command;
		public Font commandFont;
		public byte commandColor_R;
		public byte commandColor_G;
		public byte commandColor_B;
		public Point LU;
		public Point LD;
		public Point RU;
		public Point RD;
	}
}
