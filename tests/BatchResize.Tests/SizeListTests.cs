/*
 * Drives the size dialog through FormDriver.AddCustomSize. Cancel adds nothing, OK adds "1280 x
 * 960" only once and checks it, and Resize then uses that size.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace BatchResize.Tests
{
	/// <summary>
	/// Custom sizes added to the size list
	/// </summary>
	public class SizeListTests
	{
		[Fact]
		public void AddedSizeJoinsListOnceCheckedAndIsUsedByResize()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			FormDriver.Jpeg(input, "a.jpg", 2560, 1920);
			using (FormDriver driver = new FormDriver())
			{
				UCRadioList sizes = driver.Get<UCRadioList>("ucRadioSizeList");
				driver.AddCustomSize("1280", "960", "btCancel");
				Assert.Equal(3, sizes.RadioItems.Length);

				driver.AddCustomSize("1280", "960", "btOK");
				driver.AddCustomSize("1280", "960", "btOK");
				Assert.Equal(new[] { "1024 x 768", "800 x 600", "640 x 480", "1280 x 960" }, sizes.RadioItems);
				Assert.Equal("1280 x 960", sizes.CheckedRadioText);

				// A null size leaves the dialog's check in place, so 2560 x 1920 halves to 1280 x
				// 960.
				Assert.Equal("Processed 1 files.", driver.Resize(input, output, null));
			}
			Assert.Equal(new Size(1280, 960), FormDriver.SizeOf(Path.Combine(output, "a.jpg")));
		}
	}
}
