using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BatchResize.Tests
{
	/// <summary>
	/// The resize job and the rules it rests on
	/// </summary>
	public class ResizeTests
	{
		[Fact]
		public void ResizesTreeIntoSameSubFoldersOnceASizeIsChecked()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			FormDriver.Jpeg(input, "a.jpg", 1600, 1200);
			FormDriver.Jpeg(input, "sub/b.jpg", 1200, 1600);
			using (FormDriver driver = new FormDriver())
			{
				Assert.False(driver.Get<Button>("btResizePhotos").Enabled);

				Assert.Equal("Processed 2 files.", driver.Resize(input, output, "800 x 600"));
			}
			Assert.Equal(new Size(800, 600), FormDriver.SizeOf(Path.Combine(output, "a.jpg")));
			Assert.Equal(new Size(600, 800), FormDriver.SizeOf(Path.Combine(output, "sub", "b.jpg")));
		}
	}
}
