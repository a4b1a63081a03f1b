using System.Drawing;
using System.Windows.Forms;

namespace sugoroku
{
	/// <summary>
	/// The print preview: the board page, and above it the paper source that InitializeView
	/// writes.
	/// </summary>
	public class printForm : Form
	{
		public PrintPreviewControl printPreviewControl = new PrintPreviewControl();
		public Label casseteLabel = new Label();

		public printForm()
		{
			Text = "印刷プレビュー";
			ClientSize = new Size(800, 600);
			printPreviewControl.Dock = DockStyle.Fill;
			casseteLabel.Dock = DockStyle.Top;
			Controls.Add(printPreviewControl);
			Controls.Add(casseteLabel);
		}
	}
}
