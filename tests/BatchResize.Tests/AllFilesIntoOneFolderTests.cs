/*
 * Drives the main form through FormDriver to test "All files into one folder". Checking the box
 * appends DatedEnding to the output box, and unchecking it takes the ending off. A run with the
 * box checked writes every picture in the input tree flat into the dated folder. Copies that share
 * a name get their parent folder's name as a prefix.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BatchResize.Tests
{
	/// <summary>
	/// "All files into one folder": the dated output folder and the names of the copies
	/// </summary>
	public class AllFilesIntoOneFolderTests
	{
		[Fact]
		public void BoxTogglesDatedEndingAndCopiesGoStraightIntoIt()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			string dated = output + FormDriver.DatedEnding;
			FormDriver.Jpeg(input, "a.jpg", 1600, 1200);
			FormDriver.Jpeg(input, "sub/c.jpg", 1600, 1200);
			using (FormDriver driver = new FormDriver())
			{
				CheckBox box = driver.Get<CheckBox>("chkAllFilesIntoOneFolder");
				TextBox outputBox = driver.Get<TextBox>("txOutputDir");
				// Start unchecked so that checking appends DatedEnding to a plain path; check then
				// uncheck must give back exactly the typed path.
				box.Checked = false;
				outputBox.Text = output;
				box.Checked = true;
				Assert.Equal(dated, outputBox.Text);
				box.Checked = false;
				Assert.Equal(output, outputBox.Text);

				Assert.Equal("Processed 2 files.", driver.Resize(input, output, "800 x 600", true));
			}
			// sub/c.jpg lands beside a.jpg with no sub folder, and the output folder holds only
			// the dated folder.
			Assert.Equal(new[] { Path.Combine(dated, "a.jpg"), Path.Combine(dated, "c.jpg") }, Directory.GetFiles(dated).OrderBy(f => f));
			Assert.Equal(new[] { dated }, Directory.GetFileSystemEntries(output));
			Assert.Equal(new Size(800, 600), FormDriver.SizeOf(Path.Combine(dated, "c.jpg")));
		}

		[Fact]
		public void SharedNameGivesEveryCopyItsFolderName()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			string dated = output + FormDriver.DatedEnding;
			FormDriver.Jpeg(input, "x/a.jpg", 1600, 1200);
			FormDriver.Jpeg(input, "y/a.jpg", 1600, 1200);
			FormDriver.Jpeg(input, "b.jpg", 1600, 1200);
			using (FormDriver driver = new FormDriver())
			{
				driver.Resize(input, output, "800 x 600", true);
			}
			// b.jpg sits in the input folder itself, so its prefix is that folder's own name, the
			// Guid text from NewFolder.
			string[] expected = { "x_a.jpg", "y_a.jpg", Path.GetFileName(input) + "_b.jpg" };
			Assert.Equal(expected.OrderBy(f => f), Directory.GetFiles(dated).Select(Path.GetFileName).OrderBy(f => f));
		}
	}
}
