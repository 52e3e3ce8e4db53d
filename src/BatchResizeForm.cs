using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace BatchResize
{
	/// <summary>
	/// Main form of the program
	/// </summary>
	public partial class BatchResizeForm : Form
	{
		// Set by a completed run; the last-session time is then stored on closing
		private bool HasBeenRun = false;
		// Reads settings stored in Properties/Settings.settings
		private Properties.Settings brSettings = new Properties.Settings();
		// Stores imaging codec info for current session
		private ImageCodecInfo jpegCodec;

		// Virtual folder name to be used instead of search pattern
		private string GetOutputFolderEnding()
		{
			// The leading separator lets the ending be appended directly to OutputDir.
			// txInputDir_DragDrop also relies on this prefix.
			return string.Format("{0}Resized_{1}", Path.DirectorySeparatorChar, AppStartDateTime.ToString("yyyyMMdd"));
		}
		// Defines the starting time of the current session
		// Used to generate default folder name
		private DateTime AppStartDateTime = DateTime.Now;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Main dialog of the application. Initializes UI components.
		/// </summary>
		public BatchResizeForm()
		{
			InitializeComponent();

		}

		/// <summary>
		/// Performs initialization and loading after form is loaded
		/// </summary>
		private void BatchResizeForm_Load(object sender, EventArgs e)
		{
			LoadRadioButtons();

			btResizePhotos.Enabled = (ucRadioSizeList.CheckedRadioText.Length != 0);
			// This must run before the label and output folder use GetOutputFolderEnding, so the
			// dated ending reflects load time.
			AppStartDateTime = DateTime.Now;

			chkAllFilesIntoOneFolder.Text += " .." + GetOutputFolderEnding();

			RefreshOutputFolderName();
		}

		/// <summary>
		/// Fills UI's radio button list with settings from Settings.settings
		/// </summary>
		private void LoadRadioButtons()
		{
			List<string> TempList = new List<string>();
			foreach (string RadioItem in BatchResize.Properties.Settings.Default.RadioSizeList)
			{
				TempList.Add(RadioItem);
			}
			ucRadioSizeList.RadioItems = TempList.ToArray();
		}

		/// <summary>
		/// Performs operations upon exiting applications
		/// </summary>
		private void BatchResizeForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Save radio list
			ucRadioSizeList.PutCheckedOnTop();
			BatchResize.Properties.Settings.Default.RadioSizeList.Clear();
			BatchResize.Properties.Settings.Default.RadioSizeList.AddRange(ucRadioSizeList.RadioItems);

			// Update the last run time
			if (HasBeenRun)
			{
				// The last-session time is set to the closing time, not the run time. Files
				// created between a completed run and exit are treated as already processed.
				UpdateSessionDateTime();
			}

			// Scratch out the date ending if necessary (needed to save persistent default)
			if (chkAllFilesIntoOneFolder.Checked)
			{
				// The dated ending is stripped so the bound OutputDir setting saves the base
				// folder. On the next load, RefreshOutputFolderName appends that day's ending.
				blockOutputDirTextChange = true;						// Block OutputDir change handler
				string dated_ending = GetOutputFolderEnding();

				if (OutputDir.EndsWith(dated_ending, StringComparison.OrdinalIgnoreCase))
				{
					ChangeOutputDir(OutputDir.Substring(0, OutputDir.Length - dated_ending.Length));
				}
			}

			BatchResize.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Resets Settings.Default
		/// </summary>
		private void RestoreDefaultSettings()
		{
			string input_dir = BatchResize.Properties.Settings.Default.InputDir;
			string output_dir = BatchResize.Properties.Settings.Default.OutputDir;

			// Reset clears every setting, so both folders are kept aside and written back.
			BatchResize.Properties.Settings.Default.Reset();

			BatchResize.Properties.Settings.Default.InputDir = input_dir;
			BatchResize.Properties.Settings.Default.OutputDir = output_dir;
			BatchResize.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Exits application
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Restores default settings
		/// </summary>
		private void restoreDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RestoreDefaultSettings();
		}

		/// <summary>
		/// Return CheckBox setting
		/// </summary>
		#region FormElementWrappers
		private bool SearchSubFolders
		{
			get { return chkSearchSubFolders.Checked; }
		}

		/// <summary>
		/// Gets/Sets input directory
		/// </summary>
		private string InputDir
		{
			get { return txInputDir.Text; }
			set { txInputDir.Text = value; }
		}

		/// <summary>
		/// Gets/Sets output directory
		/// </summary>
		private string OutputDir
		{
			get { return txOutputDir.Text; }
			set { txOutputDir.Text = value; }
		}

		/// <summary>
		/// Gets album size (width and height)
		/// </summary>
		private Size AlbumSize
		{
			// Both boxes are filled by ucRadioSizeList_CheckedChanged. Non-numeric text throws a
			// FormatException here.
			get { return new Size(Convert.ToInt32(txAlbumWidth.Text), Convert.ToInt32(txAlbumHeight.Text)); }
		}

		/// <summary>
		/// Gets portrait layout size (swaps height and width)
		/// </summary>
		private Size PortraitSize
		{
			get
			{
				// Invert width and height for portrait pictures.
				Size albumSize = AlbumSize;
				return new Size(albumSize.Height, albumSize.Width);
			}
		}

		private int JPGQuality
		{
			get
			{
				return Convert.ToInt32(txJPGQuality.Text);
			}
		}

		/// <summary>
		/// Gets and sets last session run time
		/// </summary>
		private DateTime LastSessionDateTime
		{
			get
			{
				// Empty or unparsable text becomes 1900-01-01, so every file passes the
				// created-since filter.
				if (txLastSessionDateTime.Text.Trim().Length == 0)
				{
					return new DateTime(1900, 01, 01);
				}

				try
				{
					return DateTime.Parse(txLastSessionDateTime.Text);
				}
				catch (FormatException)
				{
					return new DateTime(1900, 01, 01);
				}
			}
			set
			{
				// The stored text has minute precision and is read back as the start of that
				// minute. A run at 14:05:40 is read as 14:05:00, so files created at 14:05:10
				// still count as new next time.
				txLastSessionDateTime.Text = value.ToString("dd-MMM-yy hh:mm tt");
			}
		}
		#endregion

		/// <summary>
		/// Handles click on resize button
		/// </summary>
		private void btResizePhotos_Click(object sender, EventArgs e)
		{
			// The same button serves as Stop. A click during a run arrives through
			// Application.DoEvents inside ResizePhotos and only sets shouldStop.
			if (btResizePhotos.Text != "Stop")
			{
				btResizePhotos.Text = "Stop";
				btExit.Enabled = false;
				this.shouldStop = false;
				try
				{
					ResizePhotos();
				}
				finally
				{
					// The caption is restored from settings, so that setting text must not be "Stop",
					// or the next click would be taken as a stop request.
					btResizePhotos.Text = BatchResize.Properties.Settings.Default.buttonResizePhotos;
					btExit.Enabled = true;
				}
			}
			else
			{
				this.shouldStop = true;
			}
		}

		/// <summary>
		/// Recursively searches input directory, resizes all images, and stores them to another folder
		/// </summary>
		private void ResizePhotos()
		{
			// Quality always comes from the JPGQuality setting; the text box is hidden and is
			// reset here before each run.
			txJPGQuality.Text = BatchResize.Properties.Settings.Default.JPGQuality;
			SearchOption so = SearchOption.TopDirectoryOnly;
			if (SearchSubFolders)
			{
				so = SearchOption.AllDirectories;
			}

			// Try to load coded for file type JPEG
			jpegCodec = GetEncoderInfo("image/jpeg");

			SetStatusText("Searching files ...");
			// The pattern matches any extension beginning with "jp", so both .jpg and .jpeg are
			// found.
			string[] AllFiles = Directory.GetFiles(this.InputDir, "*.jp*", so);
			List<string> FilteredFileList = new List<string>();

			// Files under the output folder are skipped so that earlier output lying inside the
			// input tree is not resized again. The test is a plain text prefix of the full path.
			foreach (string JpgFile in AllFiles)
			{
				// Skipping files in ouput dir
				if (JpgFile.StartsWith(this.OutputDir, StringComparison.OrdinalIgnoreCase))
					continue;

				if (chkOnlyFilesCreatedAfterLastSession.Checked)
				{
					FileInfo fi = new FileInfo(JpgFile);
					if (fi.CreationTime < LastSessionDateTime)
					{
						continue;
					}
				}

				// Resizeable file
				FilteredFileList.Add(JpgFile);
			}

			AllFiles = FilteredFileList.ToArray();

			// Stores whether we have conflicting filenames
			bool HasFilenameConflicts = false;

			// Check all files into one folder mode - whether we have conflicts from not matching paths
			if (chkAllFilesIntoOneFolder.Checked)
			{
				HashSet<string> FilePathsInAllFilesList = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				// If any two files share a name, every file gets a prefix, not just the
				// duplicates. Names are compared ignoring case, so "IMG_1.jpg" and "img_1.jpg"
				// are counted as a conflict.
				foreach (string FullPath in FilteredFileList)
				{
					string ShortFilename = Path.GetFileName(FullPath);
					if (FilePathsInAllFilesList.Contains(ShortFilename))
					{
						HasFilenameConflicts = true;
						break;
					}
					else
						FilePathsInAllFilesList.Add(ShortFilename);
				}
			}

			// Clearing progress bar
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Maximum = AllFiles.Length;

			// Cycling list of files for resizing
			for (int i = 0; i < AllFiles.Length; ++i)
			{
				string FullPath = AllFiles[i];
				string ShortFilename = Path.GetFileName(FullPath);

				// Prepare the status string
				string StatusString = string.Format("Processing {0} ({1}/{2})...", ShortFilename, (i + 1), AllFiles.Length);
				SetStatusText(StatusString);

				// Old - way of constructing destination path
				string destination = FullPath.Replace(this.InputDir, this.OutputDir);

				// If 'put all files into one folder' option is on, we should put file into root of
				// the ouput directory (instead of recreating hierarchy)
				if (chkAllFilesIntoOneFolder.Checked)
				{
					// If we have conflict - add directory at end of filename (changing relative path)
					destination = string.Format("{0}{1}{2}", this.OutputDir, Path.DirectorySeparatorChar, ShortFilename);
					if (HasFilenameConflicts)
					{
						string parentDir = System.IO.Path.GetDirectoryName(FullPath);
						// This keeps the last folder name. C:\Pics\Trip\IMG_1.jpg becomes
						// Out\Trip_IMG_1.jpg. With no separator, -1 + 1 = 0 keeps the whole
						// string.
						parentDir = parentDir.Substring(parentDir.LastIndexOf(Path.DirectorySeparatorChar) + 1);
						string PrefixedFilename = string.Format("{0}_{1}", parentDir, ShortFilename);
						destination = string.Format("{0}{1}{2}", this.OutputDir, Path.DirectorySeparatorChar, PrefixedFilename);
						// Final conflict? add timestamp then!
						if (System.IO.File.Exists(destination) && (!chkOverwriteExisting.Checked))
						{
							// The timestamp replaces the folder prefix rather than adding to it.
							// It uses a 12-hour clock with second resolution.
							string TimeStamp = System.DateTime.Now.ToString("yyyyMMdd_hhmmss");
							PrefixedFilename = string.Format("{0}_{1}", TimeStamp, ShortFilename);
							destination = string.Format("{0}{1}{2}", this.OutputDir, Path.DirectorySeparatorChar, PrefixedFilename);
						}
					}
				}

				// Check directory existance and create if required (for destination file)
				string destination_dir = System.IO.Path.GetDirectoryName(destination);
				if (!Directory.Exists(destination_dir))
					Directory.CreateDirectory(destination_dir);

				// An existing destination is skipped when overwrite is off, but it still advances
				// the progress bar.
				if ((chkOverwriteExisting.Checked) || (!File.Exists(destination)))
				{
					this.ResizeSingleJPG(FullPath, destination);
					// A collection is forced after each file so memory does not pile up over a
					// large batch.
					GC.Collect();
				}

				// Updating progress bar to reduce perceived waiting time
				toolStripProgressBar1.Value = (i + 1);

				// Process all other messages, others might not be happy if we block this
				// could implement different options, such as pause or progress % indicator
				Application.DoEvents();

				// The flag is read only after the current file and DoEvents, so a stop takes
				// effect between files and counts the current one as processed.
				if (shouldStop)
				{
					SetStatusText(string.Format("User halted processing. Processed: {0}/{1}", (i + 1), AllFiles.Length));
					
					return;
				}
			}

			if (AllFiles.Length == 0)
			{
				SetStatusText("No files found matching set conditions.");
				return;
			}

			// HasBeenRun is set only when the loop finishes. A halted run or an empty file list
			// returns earlier and leaves the last-session time alone.
			HasBeenRun = true;
			SetStatusText(string.Format("Processed {0} files.", AllFiles.Length));
			if (this.chkOpenOutputDirWhenDone.Checked)
			{
				OpenOutputDirInExplorer();
			}
		}

		/// <summary>
		/// Performs full update of the session start time field.
		/// </summary>
		private void UpdateSessionDateTime()
		{
			LastSessionDateTime = System.DateTime.Now;
		}

		/// <summary>
		/// Adapts the size for images, making them fit in both landscape and portrait folders
		/// </summary>
		private Size GetNewSize(Size oldSize)
		{
			// Flip the album size for proper portrait fit, leave other settings unchanged
			Size TargetSize;
			// Only images wider than tall get the landscape album size; square and portrait images
			// get the swapped size. The result depends only on the aspect ratio and the album
			// size, not on the original pixel count.
			if (oldSize.Width > oldSize.Height)
			{
				TargetSize = AlbumSize;
			}
			else
			{
				TargetSize = PortraitSize;
			}

			// Calculate ratios (initial and target), will use this for resizing
			double InitialRatio = ((double)(oldSize.Width) / (double)(oldSize.Height));
			double TargetRatio = ((double)(TargetSize.Width) / (double)(TargetSize.Height));
	
			// If we need to fix the ratio drastically (1 pixel rounding can easily cause this) - add resolution restriction
			if (Math.Abs(InitialRatio / TargetRatio - 1) > 0.01)
			{
				// Width/height calculated from initial height, should be equal to the target if 
				// all calculations were made correctly
				// A picture relatively wider than the album keeps the full width, a narrower one the full height
				if (InitialRatio > TargetRatio)
				{
					// This is the height that keeps the original ratio at full target width. For
					// example, 4000x2000 into 1024x768 gives floor(1024 / 2.0) = 512, so the
					// result is 1024x512.
					int HeightFromTargetWidth = (int)(Math.Floor((TargetSize.Width / (InitialRatio))));

					// Check if final height of the image was fixed by 1-2 pixels, in which case we retain the original size
					if (Math.Abs(HeightFromTargetWidth - TargetSize.Height) > 1)
					{
						TargetSize.Height = HeightFromTargetWidth;
					}
					else
					{
						// Full retention - unchanged image size
						return TargetSize;
					}
				}
				else
				{
					// Identical process but width is calculated from target height
					int WidthFromTargetHeight = (int)(Math.Floor(TargetSize.Height * (InitialRatio)));

					if (Math.Abs(WidthFromTargetHeight - TargetSize.Width) > 1)
					{
						TargetSize.Width = WidthFromTargetHeight;
					}
					else
					{
						// Full retention - unchanged image size
						return TargetSize;
					}
				}
				return TargetSize;
			}
			else
			{
				return TargetSize;
			}
		}

		/// <summary>
		/// Returns codec info for a passed mime type
		/// </summary>
		/// <param name="mimeType"></param>
		/// <returns></returns>
		private ImageCodecInfo GetEncoderInfo(string mimeType)
		{
			ImageCodecInfo[] CodecInfo = ImageCodecInfo.GetImageEncoders();
			for (int i = 0; i < CodecInfo.Length; ++i)
			{
				if (CodecInfo[i].MimeType == mimeType)
				{
					return CodecInfo[i];
				}
			}

			return null;
		}

		/// <summary>
		/// Resizes single JPG image to new size and saves intoa specified destination
		/// </summary>
		/// <param name="inputPath"></param>
		/// <param name="outputPath"></param>
		private void ResizeSingleJPG(string inputPath, string outputPath)
		{
			Bitmap OriginalImage = null;
			try
			{
				OriginalImage = new Bitmap(inputPath);
			}
			catch (Exception)
			{
				// The failure message is replaced by the next file's progress text almost at once.
				this.SetStatusText(string.Format("Failed to load file: {0}", inputPath));
				return;
			}

			// Get an adjusted size
			Size newSize = GetNewSize(OriginalImage.Size);

			// Check if we don't actually need to resize the image
			if (OriginalImage.Size == newSize)
			{
				OriginalImage.Dispose();
				// Copy that file, currently old file is overwritten
				try
				{
					// The file is copied byte for byte without re-encoding, so the quality setting
					// does not apply. With overwrite off, an existing target throws and only the
					// status text reports it.
					System.IO.File.Copy(inputPath, outputPath, chkOverwriteExisting.Checked);
				}
				catch (Exception)
				{
					this.SetStatusText(string.Format("Failed to copy file to: {0}", outputPath));
				}
				return;
			}

			// Resize new target image using GDI - smaller size can't be optimized here
			Bitmap resized = new Bitmap(OriginalImage, newSize);

			// Calculate target rectangle and draw in original image
			Rectangle destRect = new Rectangle(0, 0, newSize.Width, newSize.Height);

			Graphics gph = Graphics.FromImage(resized);
			gph.DrawImage(OriginalImage, destRect);
			gph.Dispose();
			OriginalImage.Dispose();

			// EncoderParameter takes a long for quality. Non-numeric text makes Convert.ToInt32
			// throw a FormatException.
			EncoderParameter ep = new EncoderParameter(Encoder.Quality, (long)this.JPGQuality);
			EncoderParameters eps = new EncoderParameters(1);
			eps.Param[0] = ep;

			// Perform conversion
			resized.Save(outputPath, this.jpegCodec, eps);
			resized.Dispose();
		}

		/// <summary>
		/// Sets status text
		/// </summary>
		/// <param name="statusText"></param>
		private void SetStatusText(string statusText)
		{
			toolStripStatusLabel1.Text = statusText;
			// The loop runs on the UI thread, so the repaint is forced to show the text
			// immediately.
			this.Refresh();
		}

		/// <summary>
		/// Checks if dropped item was a folder, and allows to paste it in text box
		/// </summary>
		private void txInputDir_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Gets main item's name and throws it in the text box
		/// </summary>
		private void txInputDir_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				Array data = ((Array)e.Data.GetData(DataFormats.FileDrop));
				if (data != null)
				{
					InputDir = data.GetValue(data.GetLowerBound(0)).ToString();
					// An output path that holds only the dated ending gets the dropped input
					// folder in front. C:\Pics plus the ending gives C:\Pics\Resized_ followed by
					// the date.
					if (OutputDir.StartsWith(Path.DirectorySeparatorChar + "Resized_"))
					{
						OutputDir = InputDir + OutputDir;
					}

				}
			}
		}

		/// <summary>
		/// Checks if dropped item was a folder, and allows to paste it in text box
		/// </summary>
		private void txOutputDir_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Gets main item's name and throws it in the text box
		/// </summary>
		private void txOutputDir_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				Array data = ((Array)e.Data.GetData(DataFormats.FileDrop));
				if (data != null)
				{
					OutputDir = data.GetValue(data.GetLowerBound(0)).ToString();
					AllowAutoFillOutputDir = false;
				}
			}
		}

		/// <summary>
		/// Gets target directory through dialog box
		/// </summary>
		private string GetDirNameViaDialog()
		{
			OpenFileDialog OFD = new OpenFileDialog();
			OFD.Multiselect = false;
			OFD.Filter = "All files (*.*)|*.*";
			OFD.FilterIndex = 1;
			OFD.FileName = "select folder";
			OFD.RestoreDirectory = true;
			OFD.CheckFileExists = false;

			if (OFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// A file dialog stands in for a folder picker. The user accepts the placeholder
				// name inside the wanted folder, and only its directory is returned.
				return System.IO.Path.GetDirectoryName(OFD.FileName);
			}
			return null;
		}

		/// <summary>
		/// Handles click on 'select input directory'
		/// </summary>
		private void btSelectInputDir_Click(object sender, EventArgs e)
		{
			string str = GetDirNameViaDialog();
			if (str != null)
				InputDir = str;
		}

		/// <summary>
		/// Handles click on 'select output directory'
		/// </summary>
		private void btSelectOutputDir_Click(object sender, EventArgs e)
		{
			string str = GetDirNameViaDialog();
			if (str != null)
				OutputDir = str;
		}

		/// <summary>
		/// Handles album size change, using simple syntax of '800 x 600' nomenclature
		/// </summary>
		private void ucRadioSizeList_CheckedChanged(object sender, EventArgs e)
		{
			string CheckedStr = ucRadioSizeList.CheckedRadioText;

			// Enable resizing button if we actually have a valid size
			btResizePhotos.Enabled = (CheckedStr.Length != 0);

			if (CheckedStr.Length == 0) return;

			// Parse size and set album dimensions accordingly
			string[] values = CheckedStr.Split(new char[] { 'x' });
			// The split is on lowercase 'x' only. Text such as "1024 X 768" yields one part, and
			// the album boxes keep their previous values.
			if (values.Length != 2)
			{
				return;
			}

			txAlbumWidth.Text = values[0].Trim();
			txAlbumHeight.Text = values[1].Trim();
		}

		/// <summary>
		/// Handles click on the 'Exit' button
		/// </summary>
		private void btExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Adds custom user size in (width, height) format 
		/// 
		/// Will merge into radio list.
		/// No way of specifying custom JPEG quality.
		/// </summary>
		private void btAddCustomSize_Click(object sender, EventArgs e)
		{
			EnterSizeDialog ESD = new EnterSizeDialog();

			if (ESD.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				ESD.Dispose();
				return;
			}

			// The "W x H" form matches the parser in ucRadioSizeList_CheckedChanged.
			string TempValue = string.Format("{0} x {1}", ESD.StrWidth.Trim(), ESD.StrHeight.Trim());
			ESD.Dispose();

			ucRadioSizeList.AddRadioText(TempValue, true);
		}

		/// <summary>
		/// Handles click on restore default button
		/// </summary>
		private void btRestoreDefault_Click(object sender, EventArgs e)
		{
			string input_dir = InputDir;
			string output_dir = OutputDir;

			// The reset is not saved here; the bound settings are saved when the form closes.
			BatchResize.Properties.Settings.Default.Reset();
			// Bound controls do not follow Reset under Mono: read the reset values into them (the size
			// list keeps a binding context of its own)
			foreach (Control BoundControl in new Control[] { this, ucRadioSizeList })
				foreach (Binding SettingBinding in BoundControl.BindingContext[BatchResize.Properties.Settings.Default].Bindings)
					SettingBinding.ReadValue();

			InputDir = input_dir;
			OutputDir = output_dir;

			LoadRadioButtons();
		}

		/// <summary>
		/// Handles click in the menu strip
		/// </summary>
		private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			MessageBox.Show("Help is on the way...");
		}

		/// <summary>
		/// Enables/disables checkbox after last session time
		/// </summary>
		private void chkOnlyFilesCreatedAfterLastSession_CheckedChanged(object sender, EventArgs e)
		{
			if (chkOnlyFilesCreatedAfterLastSession.Checked)
			{
				txLastSessionDateTime.Enabled = true;
			}
			else
			{
				txLastSessionDateTime.Enabled = false;
			}

		}

		// Auto filling outputdir
		// ----------------
		private bool OutputDirHasFocus = false;
		private bool blockOutputDirTextChange = false;

		/// <summary>
		/// Handles focus on output dir text box
		/// </summary>
		private void txOutputDir_Enter(object sender, EventArgs e)
		{
			OutputDirHasFocus = true;
		}

		/// <summary>
		/// handles loss of focus on output dir text box
		/// </summary>
		private void txOutputDir_Leave(object sender, EventArgs e)
		{
			OutputDirHasFocus = false;
		}

		/// <summary>
		/// handles typing into the output box to disable further auto filllng
		/// </summary>
		private void txOutputDir_TextChanged(object sender, EventArgs e)
		{
			if (blockOutputDirTextChange) return;
			// Only typing while the box has focus counts as a user change. Programmatic changes go
			// through ChangeOutputDir, which mutes this handler.
			if (OutputDirHasFocus)
			{
				AllowAutoFillOutputDir = false;
			}
		}

		/// <summary>
		/// Refrehes output filename based on all files checkbox settings
		/// </summary>
		private void RefreshOutputFolderName()
		{
			if (chkAllFilesIntoOneFolder.Checked)
			{
				// Add dated folder name and make sure it was added once!
				if (!OutputDir.EndsWith(GetOutputFolderEnding(), StringComparison.OrdinalIgnoreCase))
				{
					// The EndsWith check keeps the ending from being added twice when this runs
					// repeatedly.
					ChangeOutputDir(OutputDir + GetOutputFolderEnding());
					System.Console.WriteLine("Need add");
				}
			}
			else
			{
				// Scratch out the ending (and only the ending) if necessary
				if (OutputDir.EndsWith(GetOutputFolderEnding(), StringComparison.OrdinalIgnoreCase))
				{
					// Only the trailing ending is removed; the rest of the path is left as typed.
					ChangeOutputDir(OutputDir.Substring(0, OutputDir.Length - GetOutputFolderEnding().Length));
					System.Console.WriteLine("need scratch");
				}
			}
		}

		/// <summary>
		/// Performs OS call to open target folders
		/// </summary>
		private void OpenOutputDirInExplorer()
		{
			try
			{
				System.Diagnostics.Process.Start(this.OutputDir);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Batch Resize Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Changes output dir without marking it as user change (will autofill through further automation)
		/// </summary>
		private void ChangeOutputDir(string newOutputDir)
		{
			// Equal values are skipped so that no needless TextChanged is raised.
			if (this.OutputDir != newOutputDir)
			{
				blockOutputDirTextChange = true;
				OutputDir = newOutputDir;
				blockOutputDirTextChange = false;
			}
		}

		/// <summary>
		///  Handles all-in-one-folder checkbox toggling
		/// </summary>
		private void chkAllFilesIntoOneFolder_CheckedChanged(object sender, EventArgs e)
		{
			if (blockAllInOneHandler) return;

			// Writing Checked below raises CheckedChanged again; this flag stops the recursion.
			blockAllInOneHandler = true;
			AllowAutoFillOutputDir = chkAllFilesIntoOneFolder.Checked;
			RefreshOutputFolderName();
			chkAllFilesIntoOneFolder.Checked = AllowAutoFillOutputDir;
			blockAllInOneHandler = false;
		}

		private bool blockAllInOneHandler;
		private bool shouldStop;
		private bool AllowAutoFillOutputDir = true;
	}
}
