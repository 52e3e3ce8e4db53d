/*
 * Tests the "Only files created after last session" filter. Closing the form stores a time, a
 * later start shows it in txLastSessionDateTime, and files older than that time are skipped.
 * Unchecking the box disables the date box, and an empty or unreadable date filters nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BatchResize.Tests
{
	/// <summary>
	/// "Only files created after last session" and the time stored when the program closes
	/// </summary>
	public class LastSessionTests
	{
		[Fact]
		public void TimeStoredAfterARunLetsOnlyNewerFilesThroughNextStart()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			string old = FormDriver.Jpeg(input, "old.jpg", 1600, 1200);
			// Backdated so that it is surely older than the time stored when this form closes.
			File.SetLastWriteTime(old, DateTime.Now.AddMinutes(-10));
			using (FormDriver driver = new FormDriver())
			{
				driver.Get<CheckBox>("chkOnlyFilesCreatedAfterLastSession").Checked = false;
				driver.Resize(input, output, "800 x 600");
			}
			// Reload reads what the first form saved on close, and FormDriver(false) keeps it
			// rather than wiping the settings folder.
			Properties.Settings.Default.Reload();
			using (FormDriver driver = new FormDriver(false))
			{
				driver.Get<CheckBox>("chkOnlyFilesCreatedAfterLastSession").Checked = true;
				Assert.NotEqual("", driver.Get<TextBox>("txLastSessionDateTime").Text);
				Assert.Equal("No files found matching set conditions.", driver.Resize(input, output, "800 x 600"));

				FormDriver.Jpeg(input, "new.jpg", 1600, 1200);
				Assert.Equal("Processed 1 files.", driver.Resize(input, output, "800 x 600"));
			}
		}

		[Fact]
		public void BoxEnablesDateAndEmptyOrUnreadableDateLetsEveryFileThrough()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			// The file is backdated far into the past, so its being processed shows that no date
			// filter applied.
			File.SetLastWriteTime(FormDriver.Jpeg(input, "old.jpg", 1600, 1200), new DateTime(2001, 1, 1));
			using (FormDriver driver = new FormDriver())
			{
				CheckBox onlyRecent = driver.Get<CheckBox>("chkOnlyFilesCreatedAfterLastSession");
				TextBox date = driver.Get<TextBox>("txLastSessionDateTime");
				onlyRecent.Checked = false;
				Assert.False(date.Enabled);
				onlyRecent.Checked = true;
				Assert.True(date.Enabled);

				date.Text = "";
				Assert.Equal("Processed 1 files.", driver.Resize(input, output, "800 x 600"));
				date.Text = "no date";
				// A fresh output folder, since the copy from the previous run would be kept
				// without being rewritten.
				Assert.Equal("Processed 1 files.", driver.Resize(input, FormDriver.NewFolder(), "800 x 600"));
			}
		}
	}
}
