using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BatchResize
{
	/// <summary>
	/// List of radio buttons, one for each text item
	/// </summary>
	public partial class UCRadioList : UserControl
	{
		// Items shown as radio buttons, in order
		private string[] radioItems = new string[0];
		// Text to be checked; kept while the list does not hold it
		private string checkedRadioText = "";

		/// <summary>
		/// Raised whenever the checked item changes
		/// </summary>
		public event EventHandler CheckedChanged;

		/// <summary>
		/// Raised together with CheckedChanged, so data bindings follow CheckedRadioText
		/// </summary>
		public event EventHandler CheckedRadioTextChanged;

		public UCRadioList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets/Sets the items; setting lays out one radio button for each item
		/// </summary>
		public string[] RadioItems
		{
			get { return radioItems; }
			set
			{
				radioItems = value;
				while (Controls.Count > 0)
				{
					Controls[0].Dispose();
				}
				foreach (string RadioText in radioItems)
				{
					RadioButton rb = new RadioButton();
					rb.Text = RadioText;
					rb.Dock = DockStyle.Top;
					rb.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
					Controls.Add(rb);
					// Docking goes in reverse order of the controls: keeps the first item on top
					rb.BringToFront();
				}
				CheckRadioText(checkedRadioText);
			}
		}

		/// <summary>
		/// Gets/Sets the text of the checked item ("" when none is checked)
		/// </summary>
		public string CheckedRadioText
		{
			get
			{
				foreach (RadioButton rb in Controls)
				{
					if (rb.Checked) return rb.Text;
				}
				return "";
			}
			set { CheckRadioText(value ?? ""); }
		}

		/// <summary>
		/// Moves the checked item to the first place of the list
		/// </summary>
		public void PutCheckedOnTop()
		{
			List<string> Items = new List<string>(radioItems);
			if (Items.Remove(CheckedRadioText))
			{
				Items.Insert(0, CheckedRadioText);
				RadioItems = Items.ToArray();
			}
		}

		/// <summary>
		/// Adds an item unless the list holds it already, and checks it if asked
		/// </summary>
		public void AddRadioText(string text, bool check)
		{
			if (Array.IndexOf(radioItems, text) < 0)
			{
				List<string> Items = new List<string>(radioItems);
				Items.Add(text);
				RadioItems = Items.ToArray();
			}
			if (check)
			{
				CheckedRadioText = text;
			}
		}

		/// <summary>
		/// Checks the radio button of the text and unchecks the others
		/// </summary>
		private void CheckRadioText(string text)
		{
			string OldText = CheckedRadioText;
			checkedRadioText = text;
			foreach (RadioButton rb in Controls)
			{
				rb.Checked = (rb.Text == text);
			}
			// Checking a button raises the event through radio_CheckedChanged; only unchecking all is left
			if (OldText.Length != 0 && CheckedRadioText.Length == 0)
			{
				OnCheckedChanged();
			}
		}

		/// <summary>
		/// Handles a change of any radio button
		/// </summary>
		private void radio_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			if (rb.Checked)
			{
				checkedRadioText = rb.Text;
				OnCheckedChanged();
			}
		}

		private void OnCheckedChanged()
		{
			if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
			if (CheckedRadioTextChanged != null) CheckedRadioTextChanged(this, EventArgs.Empty);
		}
	}
}
