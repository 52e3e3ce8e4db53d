using System.ComponentModel;
using System.Configuration;

namespace BatchResize.Properties
{
	/// <summary>
	/// Handles events of the settings class
	/// </summary>
	internal sealed partial class Settings
	{
		public Settings()
		{
			this.SettingsSaving += this.SettingsSavingEventHandler;
		}

		/// <summary>
		/// Marks every value as assigned before saving. Mono writes a value that was never assigned in
		/// this run as empty, and never writes a collection changed in place (RadioSizeList).
		/// </summary>
		private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
		{
			foreach (SettingsPropertyValue value in this.PropertyValues)
			{
				value.PropertyValue = value.PropertyValue;
			}
		}
	}
}
