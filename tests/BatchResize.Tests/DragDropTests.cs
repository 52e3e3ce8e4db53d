/*
 * Drops folders onto the input and output boxes and checks the text the boxes then hold.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BatchResize.Tests
{
	/// <summary>
	/// Folders dropped onto the folder boxes
	/// </summary>
	public class DragDropTests
	{
		private static void Drop(TextBox box, string folder)
		{
			// Drop builds FileDrop data and calls the protected Control.OnDragDrop through
			// reflection, so no real drag is needed.
			DataObject data = new DataObject(DataFormats.FileDrop, new[] { folder });
			DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
			typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
		}

		[Fact]
		public void DroppedFoldersFillTheBoxesAndInputGoesBeforeTheDatedEnding()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			using (FormDriver driver = new FormDriver())
			{
				TextBox outputBox = driver.Get<TextBox>("txOutputDir");
				// At a first start the input box is empty, so the output box holds only the
				// ending; a dropped input folder is put in front of it.
				Assert.Equal(FormDriver.DatedEnding, outputBox.Text);

				Drop(driver.Get<TextBox>("txInputDir"), input);
				Assert.Equal(input, driver.Get<TextBox>("txInputDir").Text);
				Assert.Equal(input + FormDriver.DatedEnding, outputBox.Text);

				Drop(outputBox, output);
				Assert.Equal(output, outputBox.Text);
			}
		}
	}
}
