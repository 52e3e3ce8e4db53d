namespace BatchResize
{
	partial class UCRadioList
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UCRadioList
			// 
			this.AutoScroll = true;
			this.Name = "UCRadioList";
			this.Size = new System.Drawing.Size(106, 104);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
