using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BatchResize.Tests
{
	/// <summary>
	/// Settings are saved when the form closes and read by the next start
	/// </summary>
	public class SettingsTests
	{
		[Fact]
		public void StartClosedAtOnceLeavesSettingsTheNextStartCanResizeWith()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			FormDriver.Jpeg(input, "a.jpg", 1600, 1200);
			using (new FormDriver())
			{
			}
			Properties.Settings.Default.Reload();
			using (FormDriver driver = new FormDriver(false))
			{
				Assert.Equal("Processed 1 files.", driver.Resize(input, output, "800 x 600"));
			}
		}

		[Fact]
		public void CheckedSizeFoldersAndOptionsAreRememberedByTheNextStart()
		{
			string input = FormDriver.NewFolder();
			using (FormDriver driver = new FormDriver())
			{
				driver.Get<TextBox>("txInputDir").Text = input;
				driver.Get<CheckBox>("chkSearchSubFolders").Checked = false;
				driver.Get<UCRadioList>("ucRadioSizeList").CheckedRadioText = "640 x 480";
			}
			Properties.Settings.Default.Reload();
			using (FormDriver driver = new FormDriver(false))
			{
				UCRadioList sizes = driver.Get<UCRadioList>("ucRadioSizeList");
				Assert.Equal(new[] { "640 x 480", "1024 x 768", "800 x 600" }, sizes.RadioItems);
				Assert.Equal("640 x 480", sizes.CheckedRadioText);
				Assert.Equal(input, driver.Get<TextBox>("txInputDir").Text);
				Assert.False(driver.Get<CheckBox>("chkSearchSubFolders").Checked);
			}
		}
	}
}
