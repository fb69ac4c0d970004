namespace A2300SetupManager.View.A2300Measured.Peak
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using A2300SetupManager.Modbus.A2300.Measured;
	using A2300SetupManager.Modbus.A2300.Measured.Peak;
	using Com.Lorrotix.A2300.Presentation.Controls;

	using A2300SetupManager.UserMenu;
	using A2300SetupManager.View.Parsers;

	[ToolboxItem(false)]
	public partial class ViewSubA2300PeakDCM : UserControl, ISubunitPeak
	{
		// <Summary>
		// The source settings.
		// </Summary>
		public WatchSubA2300PeakDCM ViewSource { get { return _viewSource; } set { _viewSource = value; } }

		// <Summary>
		// The type of the source sub unit.
		// </Summary>
		public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.DCM; } }
		/// <summary>
		/// Set only by Apply when a matching subunit arrives; it stays zero until then.
		/// </summary>
		public ushort SubunitID { get; set; }

		// <Summary>
		// The IP Address of the currently assign.
		// </Summary>
		private string _lastIPAddress = null;

		// <Summary>
		// The currently assign source.
		// </Summary>
		private WatchSubA2300PeakDCM _viewSource = new WatchSubA2300PeakDCM();

		/// <summary>
		/// Theme tags set here are read elsewhere to colour the close button and top label.
		/// </summary>
		public ViewSubA2300PeakDCM()
			: base()

		{
			// Initialize Component
			InitializeComponent();

			// Top label
			usTop.Shape = UserShape.ShapeType.Custom;
			// The custom paint delegate takes effect only because Shape is set to Custom on the
			// line before.
			usTop.PaintLabelCustom = new Action<UserShape, PaintEventArgs>(LocalExtensions.PaintLabelAnchor_Left);

			// Attribute this view with rounded border
			this.SetStyleRoundedBorder(SystemColors.ActiveBorder, 0);

			// Close Button
			ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;

			// Top label
			usTop.Tag = ThemeType.BackColorLight;
		}

		// <Summary>
		// Override OnLoad.
		// </Summary>
		protected override void OnLoad(EventArgs e)
		{
			// Create a defined value for the temperature.
			var pd000 = new ParseProviderFloat(1);

			// Create a defined value for the timestamps.
			var psr = new ParseProviderUint2Timespan();

			// Create a defined value, standard prefix.
			var pstd6 = new ParseProviderFloatStdPrefix(0, 3);

			// Modify bindings of current to a custom ones.
			usDCVoltage_Max.AddBindingWithEvents("Text", _viewSource.DCVoltage_Max, i => i.Parameter, pstd6);
			// Bindings attach to the watch objects held by _viewSource when OnLoad runs; the
			// ViewSource setter replaces the field but does not rebind, so later assignment leaves
			// these labels on the old source.
			usDCCurrent_Max.AddBindingWithEvents("Text", _viewSource.DCCurrent_Max, i => i.Parameter, pstd6);
			usDCPower_Max.AddBindingWithEvents("Text", _viewSource.DCPower_Max, i => i.Parameter, pstd6);
			// Temperature uses the fixed one-decimal provider, while voltage, current and power
			// share the standard-prefix provider.
			usTemperature_Max.AddBindingWithEvents("Text", _viewSource.Temperature_Max, i => i.Parameter, pd000);
			usDCVoltage_Min.AddBindingWithEvents("Text", _viewSource.DCVoltage_Min, i => i.Parameter, pstd6);
			usDCCurrent_Min.AddBindingWithEvents("Text", _viewSource.DCCurrent_Min, i => i.Parameter, pstd6);
			usDCPower_Min.AddBindingWithEvents("Text", _viewSource.DCPower_Min, i => i.Parameter, pstd6);
			usTemperature_Min.AddBindingWithEvents("Text", _viewSource.Temperature_Min, i => i.Parameter, pd000);

			// Modify bindings of sub-time to a custom ones.
			usDCVoltage_Max.AddBindingWithEvents("TextSub", _viewSource.DCVoltage_Max_Timestamp, i => i.Parameter, psr);
			// Each timestamp goes to the TextSub line of the same label as its value, so a value
			// and its recording time always appear together.
			usDCCurrent_Max.AddBindingWithEvents("TextSub", _viewSource.DCCurrent_Max_Timestamp, i => i.Parameter, psr);
			usDCPower_Max.AddBindingWithEvents("TextSub", _viewSource.DCPower_Max_Timestamp, i => i.Parameter, psr);
			usTemperature_Max.AddBindingWithEvents("TextSub", _viewSource.Temperature_Max_Timestamp, i => i.Parameter, psr);
			usDCVoltage_Min.AddBindingWithEvents("TextSub", _viewSource.DCVoltage_Min_Timestamp, i => i.Parameter, psr);
			usDCCurrent_Min.AddBindingWithEvents("TextSub", _viewSource.DCCurrent_Min_Timestamp, i => i.Parameter, psr);
			usDCPower_Min.AddBindingWithEvents("TextSub", _viewSource.DCPower_Min_Timestamp, i => i.Parameter, psr);
			usTemperature_Min.AddBindingWithEvents("TextSub", _viewSource.Temperature_Min_Timestamp, i => i.Parameter, psr);

			// Others
			usTop.AddBindingWithEvents("Text", _viewSource.FullName, i => i.Parameter, null);

			// Base
			base.OnLoad(e);
		}

		// <Summary>
		// Apply the settings that stored to the source.
		// </Summary>
		public void Apply(MeasuredPeakSubunit data)
		{
			// Any subunit that is not a MeasuredPeakDCM, including null, falls to the else branch
			// and clears the shown values rather than throwing.
			if (data is MeasuredPeakDCM)
			{
				// Parse as subunit
				var data_ = (MeasuredPeakDCM)data;

				// Set subunit id.
				SubunitID = data_.SubunitID;

				// Apply to watch
				_viewSource.ApplyChanges(data_);
			}
			else
			{
				// SubunitID is left at its last value here, so after a reset it may still name the
				// previously applied subunit.
				_viewSource.ResetChanges();
			}
		}

		// <Summary>
		// Assign setting for new configuration.
		// </Summary>
		public void Assign(string ipAddress)
		{
			// Only the address is stored; nothing is read or reset here, so new values arrive
			// through Apply.
			_lastIPAddress = ipAddress;
		}

		// <Summary>
		// Event handler. Called by ubClose for click events.
		// </Summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			// Hide the form.
			this.Visible = false;
		}
	}
}
