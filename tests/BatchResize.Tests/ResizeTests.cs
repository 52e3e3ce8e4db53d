/*
 * Runs whole resize jobs through the form and checks the files they write. The tests cover the
 * mirrored folder tree, the sub-folder and overwrite options, fitting a picture inside the size,
 * failures, and stopping mid-run. Each test makes fresh temp folders and JPEGs with FormDriver and
 * reads back sizes or bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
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
				// At a first start no size is checked and Resize stays disabled; FormDriver.Resize
				// checks a size before clicking.
				Assert.False(driver.Get<Button>("btResizePhotos").Enabled);

				Assert.Equal("Processed 2 files.", driver.Resize(input, output, "800 x 600"));
			}
			Assert.Equal(new Size(800, 600), FormDriver.SizeOf(Path.Combine(output, "a.jpg")));
			// The portrait picture is expected at 600 x 800, so the size follows the picture's
			// orientation, and sub/ is recreated under the output folder.
			Assert.Equal(new Size(600, 800), FormDriver.SizeOf(Path.Combine(output, "sub", "b.jpg")));
		}

		[Fact]
		public void SubFoldersAreSearchedOnlyWhenAskedAndOutputInsideInputIsSkipped()
		{
			string input = FormDriver.NewFolder();
			// The output folder lies inside the input folder, and the later assert that out/out is
			// absent shows the job skips its own copies.
			string output = Path.Combine(input, "out");
			FormDriver.Jpeg(input, "a.jpg", 1600, 1200);
			FormDriver.Jpeg(input, "sub/b.jpg", 1600, 1200);
			using (FormDriver driver = new FormDriver())
			{
				CheckBox searchSubFolders = driver.Get<CheckBox>("chkSearchSubFolders");
				searchSubFolders.Checked = false;
				Assert.Equal("Processed 1 files.", driver.Resize(input, output, "800 x 600"));
				Assert.False(Directory.Exists(Path.Combine(output, "sub")));

				searchSubFolders.Checked = true;
				Assert.Equal("Processed 2 files.", driver.Resize(input, output, "800 x 600"));
			}
			Assert.False(Directory.Exists(Path.Combine(output, "out")));
		}

		[Fact]
		public void OverwriteExistingDecidesWhetherACopyIsWrittenAgain()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			FormDriver.Jpeg(input, "a.jpg", 1600, 1200);
			string copy = Path.Combine(output, "a.jpg");
			DateTime old = DateTime.Now.AddDays(-1);
			using (FormDriver driver = new FormDriver())
			{
				driver.Resize(input, output, "800 x 600");
				// The copy is backdated and its bytes are saved, so the next run can show it was
				// left untouched even at a new size.
				File.SetLastWriteTime(copy, old);
				byte[] bytes = File.ReadAllBytes(copy);

				driver.Resize(input, output, "640 x 480");
				Assert.Equal(bytes, File.ReadAllBytes(copy));
				Assert.Equal(old, File.GetLastWriteTime(copy));

				driver.Get<CheckBox>("chkOverwriteExisting").Checked = true;
				driver.Resize(input, output, "640 x 480");
			}
			Assert.Equal(new Size(640, 480), FormDriver.SizeOf(copy));
		}

		[Fact]
		public void NewSizeKeepsProportionsAndPictureAtSizeIsCopied()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			FormDriver.Jpeg(input, "wide.jpg", 2000, 1000);
			FormDriver.Jpeg(input, "square.jpg", 1000, 1000);
			FormDriver.Jpeg(input, "nearsquare.jpg", 1100, 1000);
			string atSize = FormDriver.Jpeg(input, "atsize.jpg", 800, 600);
			using (FormDriver driver = new FormDriver())
			{
				driver.Resize(input, output, "800 x 600");
			}
			// Proportions are kept: 2000 x 1000 scales by 0.4 to 800 x 400, and 1100 x 1000 is
			// limited by height (600/1000 = 0.6) to 660 x 600.
			Assert.Equal(new Size(800, 400), FormDriver.SizeOf(Path.Combine(output, "wide.jpg")));
			Assert.Equal(new Size(600, 600), FormDriver.SizeOf(Path.Combine(output, "square.jpg")));
			Assert.Equal(new Size(660, 600), FormDriver.SizeOf(Path.Combine(output, "nearsquare.jpg")));
			// A picture already at the size is expected to be copied byte for byte.
			Assert.Equal(File.ReadAllBytes(atSize), File.ReadAllBytes(Path.Combine(output, "atsize.jpg")));
		}

		[Fact]
		public void FileThatIsNoPictureIsPassedOverEmptyFolderIsReportedAndFailedRunEnds()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			File.WriteAllText(Path.Combine(input, "a.jpg"), "no picture");
			FormDriver.Jpeg(input, "b.jpg", 1600, 1200);
			using (FormDriver driver = new FormDriver())
			{
				// The unreadable a.jpg still counts as processed but leaves no copy.
				Assert.Equal("Processed 2 files.", driver.Resize(input, output, "800 x 600"));
				Assert.Equal(new[] { Path.Combine(output, "b.jpg") }, Directory.GetFiles(output));

				Assert.Equal("No files found matching set conditions.", driver.Resize(FormDriver.NewFolder(), output, "800 x 600"));

				// The exception escapes the click, yet the form is expected back at rest: button
				// text Resize and Exit enabled.
				Assert.Throws<DirectoryNotFoundException>(() => driver.Resize(Path.Combine(input, "missing"), output, "800 x 600"));
				Assert.Equal("Resize", driver.Get<Button>("btResizePhotos").Text);
				Assert.True(driver.Get<Button>("btExit").Enabled);
			}
		}

		[Fact]
		public void StopEndsTheRunAfterTheCurrentFile()
		{
			string input = FormDriver.NewFolder();
			string output = FormDriver.NewFolder();
			for (int i = 0; i < 5; ++i)
			{
				FormDriver.Jpeg(input, i + ".jpg", 1600, 1200);
			}
			using (FormDriver driver = new FormDriver())
			{
				Button resize = driver.Get<Button>("btResizePhotos");
				// Once the status shows (2/5), the same button stops the run, which ends with two
				// copies and the halted message.
				driver.StatusLabel.TextChanged += delegate
				{
					if (driver.StatusLabel.Text.Contains("(2/5)"))
					{
						resize.PerformClick();
					}
				};

				Assert.Equal("User halted processing. Processed: 2/5", driver.Resize(input, output, "800 x 600"));
				Assert.Equal("Resize", resize.Text);
			}
			Assert.Equal(2, Directory.GetFiles(output).Length);
		}
	}
}
