/*
 * Tests what carries from one start to the next. FormDriver() wipes the saved settings, and
 * FormDriver(false) after Reload sees what the earlier form saved when it closed. Restore default
 * is expected to reset the options and sizes but keep both folders, on screen and in
 * Settings.Default.
 */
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
			// A session with nothing touched must still save settings that a later start can
			// resize with.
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
				// The checked size comes first, followed by the others in default order, the same
				// order UCRadioList.PutCheckedOnTop yields.
				Assert.Equal(new[] { "640 x 480", "1024 x 768", "800 x 600" }, sizes.RadioItems);
				Assert.Equal("640 x 480", sizes.CheckedRadioText);
				Assert.Equal(input, driver.Get<TextBox>("txInputDir").Text);
				Assert.False(driver.Get<CheckBox>("chkSearchSubFolders").Checked);
			}
		}

		[Fact]
		public void DefaultsRestoresOptionsAndSizesAndKeepsFolders()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			using (FormDriver driver = new FormDriver())
			{
				CheckBox searchSubFolders = driver.Get<CheckBox>("chkSearchSubFolders");
				CheckBox overwriteExisting = driver.Get<CheckBox>("chkOverwriteExisting");
				searchSubFolders.Checked = false;
				overwriteExisting.Checked = true;
				UCRadioList sizes = driver.Get<UCRadioList>("ucRadioSizeList");
				// The custom size and a non-default check make the list and its check differ from
				// the defaults before the reset.
				driver.AddCustomSize("1280", "960", "btOK");
				sizes.CheckedRadioText = "800 x 600";
				driver.Get<TextBox>("txInputDir").Text = input;
				driver.Get<TextBox>("txOutputDir").Text = output;

				driver.Get<Button>("btRestoreDefault").PerformClick();

				Assert.True(searchSubFolders.Checked);
				Assert.False(overwriteExisting.Checked);
				Assert.Equal(new[] { "1024 x 768", "800 x 600", "640 x 480" }, sizes.RadioItems);
				// After the reset no size is checked and the custom size is gone.
				Assert.Equal("", sizes.CheckedRadioText);
				Assert.Equal(input, driver.Get<TextBox>("txInputDir").Text);
				Assert.Equal(output, driver.Get<TextBox>("txOutputDir").Text);
				Assert.Equal(input, Properties.Settings.Default.InputDir);
				Assert.Equal(output, Properties.Settings.Default.OutputDir);
			}
		}
	}
}
