using System.Windows.Forms;

namespace BatchResize
{
	/// <summary>
	/// Asks for a custom album size (width and height)
	/// </summary>
	public partial class EnterSizeDialog : Form
	{
		public EnterSizeDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets the typed width
		/// </summary>
		public string StrWidth
		{
			get { return txWidth.Text; }
		}

		/// <summary>
		/// Gets the typed height
		/// </summary>
		public string StrHeight
		{
			get { return txHeight.Text; }
		}
	}
}
