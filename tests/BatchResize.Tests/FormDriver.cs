using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BatchResize.Tests
{
	/// <summary>
	/// Opens BatchResizeForm as Program does and reaches its controls by their Designer names
	/// </summary>
	internal sealed class FormDriver : IDisposable
	{
		public readonly BatchResizeForm Form;

		// Mono keeps user.config under XDG_DATA_HOME: a folder of the tests' own keeps saved settings out of the run
		private static readonly string SettingsFolder = NewFolder();

		static FormDriver()
		{
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", SettingsFolder);
		}

		/// <summary>
		/// Opens the form, as at a first start unless asked to keep the saved settings
		/// </summary>
		public FormDriver(bool firstStart = true)
		{
			if (firstStart)
			{
				Directory.Delete(SettingsFolder, true);
				Properties.Settings.Default.Reload();
			}
			Form = new BatchResizeForm();
			Form.Show();
			Application.DoEvents();
			// Process.Start cannot open a folder here and the form would show an error box
			Get<CheckBox>("chkOpenOutputDirWhenDone").Checked = false;
		}

		public T Get<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true)[0];
		}

		public ToolStripItem StatusLabel
		{
			get { return Get<StatusStrip>("statusStrip1").Items["toolStripStatusLabel1"]; }
		}

		/// <summary>
		/// Fills the folders and the size, sets "All files into one folder" and presses Resize
		/// </summary>
		public string Resize(string inputDir, string outputDir, string size, bool allFilesIntoOneFolder = false)
		{
			// The box adds the dated ending to the output folder when it is checked
			CheckBox oneFolder = Get<CheckBox>("chkAllFilesIntoOneFolder");
			oneFolder.Checked = false;
			Get<TextBox>("txInputDir").Text = inputDir;
			Get<TextBox>("txOutputDir").Text = outputDir;
			oneFolder.Checked = allFilesIntoOneFolder;
			if (size != null)
			{
				Get<UCRadioList>("ucRadioSizeList").CheckedRadioText = size;
			}
			Get<Button>("btResizePhotos").PerformClick();
			return StatusLabel.Text;
		}

		/// <summary>
		/// Presses "Add size..." and answers the size dialog with the texts and the named button
		/// </summary>
		public void AddCustomSize(string width, string height, string buttonName)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open is EnterSizeDialog && open.Visible)
					{
						timer.Stop();
						open.Controls["txWidth"].Text = width;
						open.Controls["txHeight"].Text = height;
						((Button)open.Controls[buttonName]).PerformClick();
						return;
					}
				}
			};
			timer.Start();
			Get<Button>("btAddCustomSize").PerformClick();
			timer.Dispose();
		}

		public void Dispose()
		{
			Get<Button>("btExit").PerformClick();
			Form.Dispose();
		}

		/// <summary>
		/// The dated folder that "All files into one folder" adds to the output folder today
		/// </summary>
		public static string DatedEnding
		{
			get { return Path.DirectorySeparatorChar + "Resized_" + DateTime.Now.ToString("yyyyMMdd"); }
		}

		public static string NewFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "BatchResize.Tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// Writes a JPEG picture of the given size, making its folder
		/// </summary>
		public static string Jpeg(string dir, string name, int width, int height)
		{
			string path = Path.Combine(dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (Bitmap bmp = new Bitmap(width, height))
			{
				bmp.Save(path, ImageFormat.Jpeg);
			}
			return path;
		}

		public static Size SizeOf(string path)
		{
			using (Image img = Image.FromFile(path))
			{
				return img.Size;
			}
		}
	}
}
