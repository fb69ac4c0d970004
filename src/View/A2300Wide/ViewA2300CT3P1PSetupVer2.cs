/*
 * Shows the CT settings of many networked devices in one grid, one row per subunit, and writes the
 * user's edits back to the devices. AssignMany stores the address list. RefreshMany reads each
 * device through GetLambda, and FillGridView rebinds the grid to a new sorted BindingList; the
 * DataSourceChanged handler then sets which cells of each row can be edited. Values change either
 * by typing, where TryParse converts and clamps the text, or through popups opened by a
 * right-click or a double-click, whose Closing handlers write to every selected cell. ApplyMany
 * compares each device with the grid rows in GetChangesLambda and writes the rows with SetLambda,
 * then offers a retry for failed addresses or reads all devices again. TryFormat and TryParse do
 * the conversion between stored values and display text for the grid, the change list and the
 * same-value popup.
 */
namespace A2300SetupManager.View.A2300Wide
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Threading.Tasks;

	using Com.Lorrotix.A2300.Presentation;
	using Com.Lorrotix.A2300.Presentation.Controls;

	using A2300SetupManager.Modbus;
	using A2300SetupManager.Modbus.A2300;
	using A2300SetupManager.Modbus.A2300.Config;
	using A2300SetupManager.Util;
	using A2300SetupManager.View.Parsers;
	using A2300SetupManager.View.Popups;

	[ToolboxItem(false)]
	public partial class ViewA2300CT3P1PSetupVer2 : UserControl, IPollable
	{
		#region Fields

		/// <summary>
		/// dvSource_CellPainting draws this text as a remark in the cell's top-left corner when a
		/// row's leakage current threshold is 0. The bound value itself stays 0.
		/// </summary>
		public static readonly string LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO = "Off";
		/// <summary>
		/// Step that converts the stored minimum-current count to the percent shown in the grid.
		/// TryFormat multiplies by it and TryParse divides by it, so a stored 25 shows as 0.50 and
		/// a typed 0.50 goes back to 25.
		/// </summary>
		public static readonly float MIN_MEASURED_CURRENT_UNIT = 0.02f;
		/// <summary>
		/// Two decimal places keep the 0.02 step visible; for example, a stored 1 shows as "0.02".
		/// </summary>
		public static readonly string MIN_MEASURED_CURRENT_FORMAT = "F2";

		/// <summary>
		/// Counter shown in the status strip after each apply or refresh completes. Both completion
		/// callbacks pre-increment it, so the first completion shows #1.
		/// </summary>
		private int _count = 0;
		/// <summary>
		/// ApplyMany, RefreshMany and ubClose_Click take this lock while they start work or remove
		/// the control.
		/// </summary>
		private object _syncObject = new object();


		/// <summary>
		/// These styles are copied from ViewConstant in the constructor. Default marks cells that
		/// cannot be edited, editable marks cells the user may change, and changed marks cells
		/// edited since the last bind.
		/// </summary>
		private DataGridViewCellStyle _styleDefault;
		private DataGridViewCellStyle _styleEditable;
		private DataGridViewCellStyle _styleChanged;

		/// <summary>
		/// FillGridView orders rows by IP address with this comparer, then by subunit ID.
		/// </summary>
		private ComparerIPAddress _comparer;
		/// <summary>
		/// The list bound to dvSource. FillGridView replaces it with a new instance on every
		/// refresh, and GetChangesLambda and SetLambda read the edited rows from whichever instance
		/// is bound at the time.
		/// </summary>
		private BindingList<ConfigCTInterimVer2> _configs;

		/// <summary>
		/// Addresses stored by AssignMany. RefreshMany always reads from them, and ApplyMany writes
		/// to them when it is given no address list.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string> ();

		/// <summary>
		/// There is one popup for each enum type and one for typed columns. Each popup is created
		/// once in the constructor, gets the clicked cells and value in Common_CellMouseClick, and
		/// is read back in its Closing handler.
		/// </summary>
		private ContextMenu<PopupTddSource> _menuTddSource;
		private ContextMenu<PopupPhaseOrderCT1P> _menuPhase1p;
		private ContextMenu<PopupPhaseOrderCT3P> _menuPhase3p;
		private ContextMenu<PopupCurrentDirection> _menuDirection;
		private ContextMenu<PopupModeCT3P> _menuMode;
		private ContextMenu<PopupPhaseCT3P> _menuPhase;
		private ContextMenu<PopupEnableState> _menuLeakageAlarm;
		private ContextMenu<PopupZctImpedance> _menuZctImpedance;
		private ContextMenu<PopupSameValue> _menuSameValue;

		/// <summary>
		/// Backing field of IsUserDisposable, which also shows or hides the close button.
		/// </summary>
		private bool _isUserDisposable = false;
		#endregion

		#region Ctor & Dtor

		/// <summary>
		/// Sets up the popups, styles, fonts and read-only flags. Data binding waits until OnLoad.
		/// </summary>
		public ViewA2300CT3P1PSetupVer2()
		{
			InitializeComponent ();

			// Replaces the title shape set in InitializeComponent with a custom shape painted by
			// LocalExtensions.PaintLabelTitle.
			this.usTop.Shape = UserShape.ShapeType.Custom;
			this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

			this._menuTddSource = new ContextMenu<PopupTddSource> ();
			this._menuTddSource.Closing += this._menuTddSource_Closing;

			this._menuPhase1p = new ContextMenu<PopupPhaseOrderCT1P> ();
			this._menuPhase1p.Closing += this._menuPhase1p_Closing;

			this._menuPhase3p = new ContextMenu<PopupPhaseOrderCT3P> ();
			this._menuPhase3p.Closing += this._menuPhase3p_Closing;

			this._menuDirection = new ContextMenu<PopupCurrentDirection> ();
			this._menuDirection.Closing += this._menuDirection_Closing;

			this._menuMode = new ContextMenu<PopupModeCT3P> ();
			this._menuMode.Closing += this._menuMode_Closing;

			this._menuPhase = new ContextMenu<PopupPhaseCT3P> ();
			this._menuPhase.Closing += this._menuPhase_Closing;

			this._menuLeakageAlarm = new ContextMenu<PopupEnableState> ();
			// Only this popup is given a title.
			this._menuLeakageAlarm.InnerControl.Title = "Leakage Alarm";
			this._menuLeakageAlarm.Closing += this._menuLeakageAlarm_Closing;

			this._menuZctImpedance = new ContextMenu<PopupZctImpedance> ();
			this._menuZctImpedance.Closing += this._menuZctImpedance_Closing;

			this._menuSameValue = new ContextMenu<PopupSameValue> ();
			this._menuSameValue.Closing += this._menuSameValue_Closing;

			this._styleEditable = ViewConstant.StyleEditable;
			this._styleDefault = ViewConstant.StyleDefault;
			this._styleChanged = ViewConstant.StyleChanged;

			this._comparer = new ComparerIPAddress ();

			// Alignment and wrap mode for the whole grid are set first, and the default style is
			// applied on top of them.
			this.dvSource.Initalize (
				alignment: DataGridViewContentAlignment.MiddleCenter,
				wrapMode: DataGridViewTriState.True);

			this.dvSource.DefaultCellStyle.ApplyStyle (this._styleDefault);
			this.dvSource.EnableHeadersVisualStyles = false;
			this.dvSource.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
			this.dvSource.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

			// One 8-point font in the grid's font family is shared by every header and by the two
			// columns with the longest display text.
			var fontDv = new Font (this.dvSource.Font.FontFamily, 8.0f);
			this.colIPAddr.HeaderCell.Style.Font = fontDv;
			this.colModel.HeaderCell.Style.Font = fontDv;
			this.colSubunitID.HeaderCell.Style.Font = fontDv;
			this.colCTRatio.HeaderCell.Style.Font = fontDv;

			this.colRatingCurrent.HeaderCell.Style.Font = fontDv;
			this.colTddSource.HeaderCell.Style.Font = fontDv;
			this.colTddNominalCurrent.HeaderCell.Style.Font = fontDv;
			this.colLeakageCurrentThreshold.HeaderCell.Style.Font = fontDv;
			this.colMinimumMeasuredCurrent.HeaderCell.Style.Font = fontDv;
			this.colMinimumMeasuredPower.HeaderCell.Style.Font = fontDv;
			this.colPhaseSequence.HeaderCell.Style.Font = fontDv;
			this.colCurrentDirection.HeaderCell.Style.Font = fontDv;
			this.colMode.HeaderCell.Style.Font = fontDv;
			this.colPhase1.HeaderCell.Style.Font = fontDv;
			this.colPhase2.HeaderCell.Style.Font = fontDv;
			this.colLeakageAlarm.HeaderCell.Style.Font = fontDv;
			this.colZctImpedance.HeaderCell.Style.Font = fontDv;

			this.colCurrentDirection.DefaultCellStyle.Font = fontDv;
			this.colTddSource.DefaultCellStyle.Font = fontDv;

			// Numeric columns are right-aligned. Enum columns keep the centred alignment.
			this.colCTRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colRatingCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colTddNominalCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colLeakageCurrentThreshold.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colMinimumMeasuredCurrent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colMinimumMeasuredPower.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

			// Enum columns are read-only, so the user cannot type into them. Common_CellMouseClick
			// still opens their popup, because it lets read-only cells through when their value is
			// an enum.
			this.colTddSource.ReadOnly = true;
			this.colPhaseSequence.ReadOnly = true;
			this.colCurrentDirection.ReadOnly = true;
			this.colMode.ReadOnly = true;
			this.colPhase1.ReadOnly = true;
			this.colPhase2.ReadOnly = true;
			this.colLeakageAlarm.ReadOnly = true;
			this.colZctImpedance.ReadOnly = true;

			// Editable styling is set here for whole columns. dvSource_DataSourceChanged later
			// overrides the CT ratio, mode, phase and ZCT cells row by row.
			this.colCTRatio.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colRatingCurrent.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colTddSource.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colTddNominalCurrent.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colLeakageCurrentThreshold.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colMinimumMeasuredCurrent.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colMinimumMeasuredPower.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colPhaseSequence.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colCurrentDirection.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colMode.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colPhase1.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colPhase2.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colLeakageAlarm.DefaultCellStyle.ApplyStyle (this._styleEditable);
			this.colZctImpedance.DefaultCellStyle.ApplyStyle (this._styleEditable);

			// Locking UI
			this.usApply.Offset = new Point (-5, 0);
			// The apply button is shifted and given UserAuthority's lock painting. The handler is
			// attached through AResult.Try.
			AResult.Try (() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Each column's DataPropertyName comes from a ConfigCTInterimVer2 property expression, so
		/// a renamed property stays matched to its column. The names are set before the first
		/// DataSource is assigned.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			this.colCTRatio.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.CTRatio);
			this.colModel.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.ModelName);
			this.colRatingCurrent.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.RatingCurrent);
			this.colTddSource.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.TddSource);
			this.colTddNominalCurrent.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.TddNominalCurrent);
			this.colLeakageCurrentThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.LeakageCurrentThreshold);
			this.colMinimumMeasuredCurrent.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.MinimumCurrent);
			this.colMinimumMeasuredPower.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.MinimumPower);
			this.colCurrentDirection.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.CurrentDirection);
			this.colPhaseSequence.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.PhaseOrder);
			this.colMode.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Mode);
			this.colPhase1.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Phase1);
			this.colPhase2.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Phase2);
			this.colLeakageAlarm.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.LeakageAlarmEnable);
			this.colZctImpedance.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.ZctImpedance);
			this.colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.IPAddress);
			this.colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.SubunitID);

			// The grid is bound to an empty list until the first RefreshMany fills it.
			this._configs = new BindingList<ConfigCTInterimVer2>();
			this.dvSource.DataSource = this._configs;
		}

		/// <summary>
		/// Setting this to true shows the close button, which lets the user remove this control
		/// from its panel.
		/// </summary>
		public bool IsUserDisposable
		{
			get	{ return _isUserDisposable; }
			set	{ _isUserDisposable = value; ubClose.Visible = value; }
		}

		/// <summary>
		/// Returns true only when the new list differs from the stored one, compared element by
		/// element and in order. The same addresses in a different order count as a change. The
		/// list is copied, so later changes to the caller's list do not reach this control.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual (this._lastIPAddress))
				return false;

			this._lastIPAddress = new List<string> (addressList);

			return true;
		}

		/// <summary>
		/// Writes the grid's edits to the given addresses, or to every address from AssignMany when
		/// the argument is null. A retry calls this method again with only the failed addresses.
		/// </summary>
		public void ApplyMany (List<string> ipAddrApply = null)
		{
			// Runs before the apply starts. It disables the button, so no second apply can start
			// from it until the completion callback enables it again.
			Action actionShowLoading = () =>
			{
				this.usApply.Enabled = false;
				this.userLoading.Visible = true;
			};

			// Completion callback. It updates the status strip and restores the button, and stops
			// there when isChanged is false. Otherwise, failed addresses lead to a retry dialog
			// and full success leads to a re-read.
			WatchableEx.OnCompleteDelegate actionHideLoading = (ts, result, isChanged) =>
			{
				// Example text: "Apply | #3 | 14:05:09 | 812 ms". The parts are the counter, the
				// current clock time and the elapsed time rounded to whole milliseconds.
				this.usBottom.Text = string.Format ("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

				this.usApply.Enabled = true;
				this.userLoading.Visible = false;

				if (isChanged == false)
					return;

				// If any address failed, FormRetry opens. Answering Yes calls ApplyMany with only
				// result.Fail, and this callback runs again for that smaller set.
				if (result.Fail.Count > 0)
				{
					var form = new FormRetry ()
					{
						BatchResult = result,
						StartPosition = FormStartPosition.CenterParent
					};

					var dialogResult = form.ShowDialog ();
					if (dialogResult == DialogResult.Yes)
					{
						this.ApplyMany (result.Fail);
					}
				}
				else
				{
					// After a fully successful apply, the thread waits two seconds and then reads
					// every address again. The rebuilt grid drops the changed styling.
					Thread.Sleep (2000);
					WatchableEx.RefreshManually<List<ConfigCTInterimVer2>> (this._lastIPAddress, GetLambda, (data, tts) => FillGridView (data));
				}
			};

			lock (this._syncObject)
			{
				// A null argument means all the addresses from the last AssignMany.
				var ipAddr = ipAddrApply;
				if (ipAddr == null)
					ipAddr = this._lastIPAddress;

				// RunSynchronously runs the show-loading action on the calling thread before the
				// apply is started.
				new Task (actionShowLoading).RunSynchronously ();

				// GetChangesLambda builds the change list for each device and SetLambda writes the
				// rows. actionHideLoading receives the elapsed time, the batch result and the
				// isChanged flag.
				WatchableEx.ApplyChangesManually (ipAddr, GetChangesLambda, SetLambda, isApplyToAll: false, getProgress: actionHideLoading);
			}
		}

		/// <summary>
		/// Reads all devices from the last AssignMany and rebinds the grid. Any edits not yet
		/// applied are lost together with the old list.
		/// </summary>
		public void RefreshMany ()
		{
			Action actionShowLoading = () =>
			{
				this.usReset.Enabled = false;
				this.userLoading.Visible = true;
			};

			// Updates the status strip and fills the grid inside AResult.Try. It then enables the
			// refresh button again and hides the spinner.
			Action<List<Wrapper<List<ConfigCTInterimVer2>>>, TimeSpan> actionHideLoading = (data, ts) =>
			{
				this.usBottom.Text = string.Format ("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
				AResult.Try (() => FillGridView (data), true);

				this.usReset.Enabled = true;
				this.userLoading.Visible = false;
			};

			lock (this._syncObject)
			{
				new Task (actionShowLoading).RunSynchronously ();
				// GetLambda runs for each device. Each result comes wrapped with its address,
				// which FillGridView copies onto the rows.
				WatchableEx.RefreshManually<List<ConfigCTInterimVer2>> (this._lastIPAddress, GetLambda, actionHideLoading);
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// 장치에서 CT 설정 목록을 읽어옴
		/// </summary>
		private List<ConfigCTInterimVer2> GetLambda (ModbusTcpClient d)
		{
			// The client must be an A2300Device, or the cast throws. Configs that
			// ConfigCTInterimVer2.From turns into null are dropped, so the result can hold fewer
			// entries than the device's list.
			var device = (A2300Device)d;
			var configs = device.GetConfigCTList ()
				.Select (f => ConfigCTInterimVer2.From (f))
				.Where (f => f != null)
				.ToList ();

			return configs;
		}

		/// <summary>
		/// ApplyMany에서 호출되는 함수
		/// 장치의 현재 설정과 화면의 설정을 SubunitID별로 비교하여 변경 내역을 만듦
		/// </summary>
		private List<XChanges> GetChangesLambda (ModbusTcpClient d, List<IParseProvider> providers)
		{
			// The address string links device rows to grid rows. It is written onto the freshly
			// read configs so that the device copies carry the same address as the grid rows they
			// are compared with.
			var ipAddr = IPEndPointEx.ToAddressString (d.IpEndpoint);
			var config_olds = this.GetLambda (d);
			foreach (var item in config_olds)
				item.IPAddress = ipAddr;

			var config_news = this._configs
				.Where (f => f.IPAddress == ipAddr)
				.ToList ();

			// Holds every subunit ID found on the device or in the grid, once each and in
			// ascending order. For example, device IDs 1, 2, 3 and grid IDs 2, 3, 4 give 1, 2, 3,
			// 4.
			var idxs = config_olds
				.Select (f => f.SubunitID)
				.Concat (config_news.Select (f => f.SubunitID))
				.Distinct ()
				.OrderBy (f => f)
				.ToList ();

			// Formats values for the change list with the same TryFormat the grid uses, so each
			// change reads as the user saw it. Values that TryFormat does not handle pass through
			// unchanged.
			var onFormat = new WatchableEx.OnParseDelegate<ConfigCTInterimVer2> ((config, propName, ssrc) =>
			{
				object dest = null;
				return TryFormat (config, propName, ssrc, out dest) ? (dest) : (ssrc);
			});

			var changesAcc = new List<XChanges> ();
			foreach (var idx in idxs)
			{
				// An ID present on only one side gives a null here. The SubunitType is taken from
				// whichever side is present.
				var cold = config_olds.FirstOrDefault (f => f.SubunitID == idx);
				var cnew = config_news.FirstOrDefault (f => f.SubunitID == idx);
				var typeStr = EnumsA2300Extensions.ToDisplayString(SubunitTypeTranslater.GetProductType((cold ?? cnew).SubunitType));

				// Each change is labelled with the subunit ID and the product display name.
				// Properties are compared under IgnoreComparisonType.BrowsableAttribute.
				var changes = WatchableEx.GetChangesBetween (cold, cnew, idx, typeStr, 0, onFormat, IgnoreComparisonType.BrowsableAttribute).ToList ();

				if (changes.Count > 0)
					changesAcc.AddRange (changes);
			}

			return changesAcc;
		}

		/// <summary>
		/// ApplyMany에서 호출되는 함수
		/// 가공된 수정값을 다시 적용
		/// </summary>
		private void SetLambda (ModbusTcpClient d)
		{
			// Only the grid rows for this device's address are sent.
			var ipAddr = IPEndPointEx.ToAddressString (d.IpEndpoint);

			// Make turns each grid row into a device config. Rows for which it returns null are
			// skipped.
			var configs = this._configs
				.Where (f => f.IPAddress == ipAddr)
				.Select (f => f.Make ())
				.Where (f => f != null)
				.ToList ();

			var device = (A2300Device)d;

			// Both unlock calls are made before the CT configs are written.
			device.UnlockControl ();
			device.UnlockSetup ();

			device.UpdateCTConfigs (configs);
		}

		/// <summary>
		/// Copies each wrapper's address onto its configs, then flattens the lists, sorts them by
		/// address and subunit ID, and binds a new list. Replacing DataSource raises
		/// DataSourceChanged, which sets editability and styles for each row.
		/// </summary>
		private void FillGridView (List<Wrapper<List<ConfigCTInterimVer2>>> data)
		{
			foreach (var item in data)
			{
				foreach (var item2 in item.Data)
					item2.IPAddress = item.IPAddress;
			}

			// Null configs are dropped. Rows from several devices come out grouped by address in
			// ComparerIPAddress order, and each group is sorted by subunit ID.
			var configs = data
				.SelectMany (f => f.Data)
				.Where (f => f != null)
				.OrderBy(f => f.IPAddress, this._comparer)
				.ThenBy (f => f.SubunitID)
				.ToList ();

			this._configs = new BindingList<ConfigCTInterimVer2> (configs);
			this.dvSource.DataSource = this._configs;
			// Clearing the selection means no cell starts highlighted after a rebind.
			this.dvSource.ClearSelection ();
		}

		private void usReset_Click (object sender, EventArgs e) => this.RefreshMany ();

		/// <summary>
		/// Applies only when the warning is answered Yes and the password check returns OK. Any
		/// other answer does nothing.
		/// </summary>
		private void usApply_Click (object sender, EventArgs e)
		{
			var dr = MessageBox2.ShowWarning ();
			if (dr == DialogResult.Yes)
			{
				dr = UserAuthority.CheckPassword ();
				if (dr == DialogResult.OK)
					this.ApplyMany (null);
			}
		}

		/// <summary>
		/// Removes and disposes this control only when its direct parent is a Panel. Under any
		/// other parent the click does nothing.
		/// </summary>
		private void ubClose_Click (object sender, EventArgs e)
		{
			lock (this._syncObject)
			{
				var parent = this.Parent as Panel;
				if (parent == null)
					return;

				parent.Controls.Remove (this);
				Dispose ();
			}
		}

		#endregion

		#region DataGridView methods

		/// <summary>
		/// Header cells are skipped. For data cells, TryFormat supplies the display text, and
		/// FormattingApplied is true only when it converted the value; otherwise the grid formats
		/// the raw value itself.
		/// </summary>
		private void dvSource_CellFormatting (object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;

			var dv = sender as DataGridView;
			if (dv == null)
				return;

			var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
			if (config == null)
				return;

			object dest;
			var formatted = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

			e.Value = dest;
			e.FormattingApplied = formatted;
		}

		/// <summary>
		/// A right-click on a data cell opens that cell's popup. Passing isDoubleClick as false
		/// lets editable columns open the same-value popup.
		/// </summary>
		private void dvSource_CellMouseClick (object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			if (e.Button != MouseButtons.Right)
				return;

			var dv = sender as DataGridView;
			if (dv == null)
				return;

			this.Common_CellMouseClick (dv, e, false);
		}

		/// <summary>
		/// A left double-click opens a popup only for enum columns. For editable text columns,
		/// Common_CellMouseClick returns without showing a popup.
		/// </summary>
		private void dvSource_CellMouseDoubleClick (object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			if (e.Button != MouseButtons.Left)
				return;

			var dv = sender as DataGridView;
			if (dv == null)
				return;

			this.Common_CellMouseClick (dv, e, true);
		}

		/// <summary>
		/// GridView 헤더 및 셀 부가 표시
		/// </summary>
		private void dvSource_CellPainting (object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null)
				return;

			// For headers, the background is painted first, then ViewConstant's header decoration,
			// then every part except the background. The decoration therefore sits under the
			// header text and border.
			if (e.RowIndex < 0)	// Header
			{
				e.Paint (e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader (e.Graphics, e.CellBounds);
				e.Paint (e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			}
			else
			{
				// Data cells are painted normally first, so the overlays below are drawn on top.
				// Handled is set before the early returns so the grid does not paint the cell a
				// second time.
				e.Paint (e.ClipBounds, e.PaintParts);
				e.Handled = true;

				var dvc = dv[e.ColumnIndex, e.RowIndex];
				if (dvc.Value == null)
					return;

				// Cells with an enum value get a combo marker, which shows that a click opens a
				// popup.
				if (dvc.Value.GetType ().IsEnum)
					ViewConstant.DrawComboMarker (e.Graphics, e.CellBounds, dvc.Selected);

				var propName = dv.Columns[e.ColumnIndex].DataPropertyName;

				// MINIMUM MEASURED CURRENT [mA]
				if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.MinimumCurrent))
				{
					// Draws the minimum current in milliamps as small remark text in the cell's
					// top-left corner, next to the percent value.
					var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
					if (config == null)
						return;

					var currentMax = SubunitTypeTranslater.GetRatedCurrent (config.SubunitType);
					// The stored count times 0.02 gives a percent of the rated current; dividing
					// by 100 gives amps and multiplying by 1000 gives milliamps. For example, a
					// stored 25 is 0.5 %, and 0.5 % of a 5 A rating is 0.025 A, shown as "25 mA".
					var mA = currentMax * config.MinimumCurrent * ViewA2300CT3P1PSetupVer2.MIN_MEASURED_CURRENT_UNIT / 100.0f * 1000.0f;

					// F0 rounds to whole milliamps, and a thin space (U+2009) separates the number
					// from the unit.
					var str = string.Format ("{0:F0}\u2009mA", mA);

					using (var brush = new SolidBrush (ViewConstant.CellRemarkColor))
					using (var sf = new StringFormat () { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
					using (var font = new Font (dv.Font.FontFamily, 8.0f))
						e.Graphics.DrawString (str, font, brush, e.CellBounds, sf);
				}
				// LEAKAGE CURRENT THRESHOLD [mA]
				else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.LeakageCurrentThreshold))
				{
					var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
					// Only a threshold of exactly 0 gets the remark. Non-zero thresholds are left
					// as painted.
					if (config == null || config.LeakageCurrentThreshold != 0)
						return;

					using (var brush = new SolidBrush (ViewConstant.CellRemarkColor))
					using (var sf = new StringFormat () { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
					using (var font = new Font (dv.Font.FontFamily, 8.0f))
						e.Graphics.DrawString (ViewA2300CT3P1PSetupVer2.LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, font, brush, e.CellBounds, sf);
				}
			}
		}

		/// <summary>
		/// Converts typed text through TryParse. When TryParse handles the property, ParsingApplied
		/// tells the grid to store dest as it is; otherwise the grid converts the unchanged value
		/// itself.
		/// </summary>
		private void dvSource_CellParsing (object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;

			var dv = sender as DataGridView;
			if (dv == null)
				return;

			var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterimVer2;
			if (config == null)
				return;

			object dest = null;
			var parsed = TryParse (config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

			e.Value = dest;
			e.ParsingApplied = parsed;
		}

		/// <summary>
		/// 모드와 ZCT 임피던스의 설정에 따른 배경 표시
		/// default = ModeCT3P._3Load
		/// ZCT 임피던스의 가능여부 표시
		/// </summary>
		private void dvSource_CellValueChanged (object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			var dv = sender as DataGridView;
			if (dv == null)
				return;

			var dvc = dv[e.ColumnIndex, e.RowIndex];
			// Every edited cell, whether typed or set from a popup, gets the changed style until
			// the next rebind.
			dvc.Style.ApplyStyle (this._styleChanged);

			// Only a change to Mode goes on to adjust the phase and ZCT cells of the same row.
			if (dvc.OwningColumn.DataPropertyName != ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Mode))
				return;

			var config = dvc.OwningRow.DataBoundItem as ConfigCTInterimVer2;
			if (config == null)
				return;

			var colMode = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.Mode);
			var colPhase1 = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.Phase1);
			var colPhase2 = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.Phase2);
			var colZct = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.ZctImpedance);
			var columns = new DataGridViewColumn[] { colMode, colPhase1, colPhase2, colZct };

			// Stops if any of the four bound columns is missing from the grid.
			if (columns.Any (f => f == null))
				return;

			var type = SubunitTypeTranslater.GetProductType (config.SubunitType);
			if (type == ManagedSubunitType.CT3P || type == ManagedSubunitType.CT1P2F)
			{
				var row = dvc.OwningRow;

				row.Cells[colMode.Name].Style.ApplyStyle (this._styleChanged);

				// A null mode counts as _3Load. 1P2F clears the ZCT impedance and marks both phase
				// cells. The single-load and two-load modes mark the first phase and the ZCT cell.
				// Every other mode marks only the ZCT cell. Wherever the ZCT value is kept, a null
				// value becomes ZctImpedanceCT.Default.
				switch ((config.Mode ?? ModeCT3P._3Load))
				{
					case ModeCT3P._1P2F:
						// The config is changed directly, not through the cell, so the four cells
						// are invalidated at the end to repaint them.
						config.ZctImpedance = null;

						row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleChanged);
						row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleChanged);
						row.Cells[colZct.Name].Style.ApplyStyle (this._styleDefault);
						break;

					case ModeCT3P._1LoadLN:
					case ModeCT3P._2Load:
					case ModeCT3P._1LoadLL:
						config.ZctImpedance = config.ZctImpedance ?? ZctImpedanceCT.Default;

						row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleChanged);
						row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleDefault);
						row.Cells[colZct.Name].Style.ApplyStyle (this._styleChanged);
						break;

					default:
						config.ZctImpedance = config.ZctImpedance ?? ZctImpedanceCT.Default;

						row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleDefault);
						row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleDefault);
						row.Cells[colZct.Name].Style.ApplyStyle (this._styleChanged);
						break;
				}
			}
			else
			{
				var row = dvc.OwningRow;
				// Other product types always keep a ZCT impedance, and a null one becomes the
				// default.
				config.ZctImpedance = config.ZctImpedance ?? ZctImpedanceCT.Default;

				row.Cells[colMode.Name].Style.ApplyStyle (this._styleDefault);
				row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleDefault);
				row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleDefault);
				row.Cells[colZct.Name].Style.ApplyStyle (this._styleChanged);
			}

			dv.InvalidateCell (colMode.Index, dvc.RowIndex);
			dv.InvalidateCell (colPhase1.Index, dvc.RowIndex);
			dv.InvalidateCell (colPhase2.Index, dvc.RowIndex);
			dv.InvalidateCell (colZct.Index, dvc.RowIndex);
		}

		/// <summary>
		/// Runs after every rebind to set editability row by row. The column-wide styles set in the
		/// constructor cannot depend on each row's product type or mode.
		/// </summary>
		private void dvSource_DataSourceChanged (object sender, EventArgs e)
		{
			var dv = sender as DataGridView;
			if (dv == null)
				return;

			var colCtRatio = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.CTRatio);
			var colMode = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.Mode);
			var colPhase1 = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.Phase1);
			var colPhase2 = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.Phase2);
			var colZct = dv.Columns.GetColumn<ConfigCTInterimVer2> (g => g.ZctImpedance);
			var columns = new DataGridViewColumn[] { colCtRatio, colMode, colPhase1, colPhase2, colZct };

			if (columns.Any (f => f == null))
				return;

			foreach (DataGridViewRow row in dv.Rows)
			{
				var config = row.DataBoundItem as ConfigCTInterimVer2;
				if (config == null)
					continue;

				var ratedCurrent = SubunitTypeTranslater.GetRatedCurrent (config.SubunitType);
				// The CT ratio can be edited only for subunits rated at 5. A row with any other
				// rated current gets a read-only CT ratio cell, and TryParse would set its value
				// to 1.
				if (ratedCurrent == 5)
				{
					row.Cells[colCtRatio.Name].ReadOnly = false;
					row.Cells[colCtRatio.Name].Style.ApplyStyle (this._styleEditable);
				}
				else
				{
					row.Cells[colCtRatio.Name].ReadOnly = true;
					row.Cells[colCtRatio.Name].Style.ApplyStyle (this._styleDefault);
				}

				// Applies the same mode rules as dvSource_CellValueChanged, but with the editable
				// style instead of the changed style, and without changing the config's ZCT value.
				var type = SubunitTypeTranslater.GetProductType (config.SubunitType);
				if (type == ManagedSubunitType.CT3P || type == ManagedSubunitType.CT1P2F)
				{
					row.Cells[colMode.Name].Style.ApplyStyle (this._styleEditable);

					switch (config.Mode ?? ModeCT3P._3Load)
					{
						case ModeCT3P._1P2F:
							row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleEditable);
							row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleEditable);
							row.Cells[colZct.Name].Style.ApplyStyle (this._styleDefault);
							break;
						case ModeCT3P._1LoadLN:
						case ModeCT3P._2Load:
						case ModeCT3P._1LoadLL:
							row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleEditable);
							row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleDefault);
							row.Cells[colZct.Name].Style.ApplyStyle (this._styleEditable);
							break;
						default:
							row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleDefault);
							row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleDefault);
							row.Cells[colZct.Name].Style.ApplyStyle (this._styleEditable);
							break;
					}
				}
				else
				{
					// For other types only the ZCT cell gets the editable style.
					row.Cells[colMode.Name].Style.ApplyStyle (this._styleDefault);
					row.Cells[colPhase1.Name].Style.ApplyStyle (this._styleDefault);
					row.Cells[colPhase2.Name].Style.ApplyStyle (this._styleDefault);
					row.Cells[colZct.Name].Style.ApplyStyle (this._styleEditable);
				}
			}
		}

		private void dvSource_EditingControlShowing (object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The editing control gets cmsEmpty, which has no items, in place of its own context
			// menu. Right-clicking while typing therefore shows no text-box menu.
			e.Control.ContextMenuStrip = this.cmsEmpty;
		}

		#region DataGridView - Methods

		/// <summary>
		/// Resets the selection with ReselectRow, then opens the popup that matches the clicked
		/// cell's type. Each popup gets the selected cells as Source, so one choice can be written
		/// to many rows.
		/// </summary>
		private void Common_CellMouseClick (DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
		{
			var dvc = dv[e.ColumnIndex, e.RowIndex];
			if (dvc.IsInEditMode)
				return;

			// Null cells get no popup, and neither do read-only cells without an enum value, such
			// as a CT ratio cell made read-only for its row.
			if (dvc.Value == null || (dvc.Value.GetType ().IsEnum == false && dvc.ReadOnly))
				return;

			var value = dvc.Value;

			// e.X and e.Y are measured from the cell's corner, so subtracting them from the screen
			// mouse position gives the cell's top-left corner on screen. The popup is shown
			// against a rectangle the size of the cell.
			var rect = new Rectangle (
				Control.MousePosition.X - e.X,
				Control.MousePosition.Y - e.Y,
				dv.Columns[e.ColumnIndex].Width,
				dv.Rows[e.RowIndex].Height);

			ReselectRow (dv, e.RowIndex, e.ColumnIndex);

			var type = dvc.Value.GetType ();
			// This is read after ReselectRow, so it holds only the cells that are still selected.
			var cells = dv.SelectedCells.OfType<DataGridViewCell> ().ToList ();

			// A column that is not read-only holds typed values and uses the same-value popup. The
			// enum columns are read-only and go on to the type checks below.
			if (dv.Columns[e.ColumnIndex].ReadOnly == false)
			{
				if (isDoubleClick)
					return;

				this._menuSameValue.InnerControl.Source = cells;
				// The popup gets the formatted text. For the minimum current this is the percent
				// string, which TryParse converts back when the popup closes.
				this._menuSameValue.InnerControl.Value = dvc.FormattedValue;
				this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
				this._menuSameValue.Show (rect);
			}
			else if (type == typeof (CurrentDirection))
			{
				this._menuDirection.InnerControl.Source = cells;
				this._menuDirection.InnerControl.Value = (CurrentDirection)value;
				this._menuDirection.Show (rect);
			}
			else if (type == typeof (TddSource))
			{
				this._menuTddSource.InnerControl.Source = cells;
				this._menuTddSource.InnerControl.Value = (TddSource)value;
				this._menuTddSource.Show (rect);
			}
			else if (type == typeof (PhaseOrderCT3P))
			{
				this._menuPhase3p.InnerControl.Source = cells;
				this._menuPhase3p.InnerControl.Value = (PhaseOrderCT3P)value;
				this._menuPhase3p.Show (rect);
			}
			else if (type == typeof (PhaseOrderCT1P))
			{
				this._menuPhase1p.InnerControl.Source = cells;
				this._menuPhase1p.InnerControl.Value = (PhaseOrderCT1P)value;
				this._menuPhase1p.Show (rect);
			}
			else if (type == typeof (ModeCT3P))
			{
				this._menuMode.InnerControl.Source = cells;
				this._menuMode.InnerControl.Value = (ModeCT3P)value;
				this._menuMode.Show (rect);
			}
			else if (type == typeof (PhaseCT3P))
			{
				// The phase popup also needs the row's mode, with _3Load when it is null, to offer
				// choices that fit that mode.
				var config = dvc.OwningRow.DataBoundItem as ConfigCTInterimVer2;
				if (config == null)
					return;

				this._menuPhase.InnerControl.Source = cells;
				this._menuPhase.InnerControl.Value = (PhaseCT3P)value;
				this._menuPhase.InnerControl.Mode = config.Mode ?? ModeCT3P._3Load;
				this._menuPhase.Show (rect);
			}
			else if (type == typeof (EnableState))
			{
				this._menuLeakageAlarm.InnerControl.Source = cells;
				this._menuLeakageAlarm.InnerControl.Value = (EnableState)value;
				this._menuLeakageAlarm.Show (rect);
			}
			else if (type == typeof (ZctImpedanceCT))
			{
				this._menuZctImpedance.InnerControl.Source = cells;
				this._menuZctImpedance.InnerControl.Value = (ZctImpedanceCT)value;
				this._menuZctImpedance.Show (rect);
			}
		}

		/// <summary>
		/// Writes only when the popup closed because an item was clicked; any other close reason
		/// leaves the cells unchanged. Each write raises CellValueChanged, which marks the cell as
		/// changed.
		/// </summary>
		private void _menuTddSource_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuTddSource.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuTddSource.InnerControl.Value;
		}

		/// <summary>
		/// Follows the same pattern as the TDD source popup: the chosen phase order goes to every
		/// cell in Source.
		/// </summary>
		private void _menuPhase3p_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuPhase3p.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuPhase3p.InnerControl.Value;
		}

		private void _menuPhase1p_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuPhase1p.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuPhase1p.InnerControl.Value;
		}

		private void _menuDirection_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuDirection.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuDirection.InnerControl.Value;
		}

		/// <summary>
		/// Writing a mode raises dvSource_CellValueChanged for each cell, which also adjusts that
		/// row's ZCT value and phase styles.
		/// </summary>
		private void _menuMode_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuMode.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuMode.InnerControl.Value;
		}

		private void _menuPhase_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuPhase.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuPhase.InnerControl.Value;
		}

		private void _menuLeakageAlarm_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuLeakageAlarm.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuLeakageAlarm.InnerControl.Value;
		}

		private void _menuZctImpedance_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuZctImpedance.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
				c.Value = this._menuZctImpedance.InnerControl.Value;
		}

		/// <summary>
		/// Here the value is display text, not an enum, so each writable cell gets it through
		/// TryParse for its own column and row. For example, "3000" written into the CT ratio cell
		/// of a row rated at 5 becomes 1999. Read-only cells and rows without a bound config are
		/// skipped.
		/// </summary>
		private void _menuSameValue_Closing (object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			var s = this._menuSameValue.InnerControl.Source as List<DataGridViewCell>;
			if (s == null)
				return;

			foreach (var c in s)
			{
				if (c.ReadOnly)
					continue;

				var config = c.OwningRow.DataBoundItem as ConfigCTInterimVer2;
				if (config == null)
					continue;

				object dest;
				// The return value of TryParse is ignored. For properties it does not handle, dest
				// is the text unchanged.
				TryParse (config, c.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out dest);
				c.Value = dest;
			}
		}
		#endregion
		#endregion

		#region Static methods

		/// <summary>
		/// 클릭한 셀을 기준으로 선택 영역을 다시 지정 (PhaseCT3P는 같은 Mode의 셀만 선택)
		/// </summary>
		private static void ReselectRow (DataGridView dv, int rowIndex, int columnIndex)
		{
			// Two values match when both are null or when both have the same runtime type.
			Func<object, object, bool> typeCheck = (a, b) =>
			{
				if (a == null && b == null)
					return true;
				else if (a == null || b == null)
					return false;
				else
					return Object.Equals (a.GetType (), b.GetType ());
			};

			// Used for phase cells. Two null values match. Otherwise the values must have the same
			// type and both rows must have the same non-null mode, whatever column the cell is in.
			Func<DataGridViewCell, DataGridViewCell, bool> modeType = (left, right) =>
			{
				if (left.Value == null && right.Value == null)
					return true;
				else if (left.Value == null || right.Value == null)
					return false;
				else if (Object.Equals (left.Value.GetType (), right.Value.GetType ()) == false)
					return false;
				else
				{
					var configLeft = left.OwningRow.DataBoundItem as ConfigCTInterimVer2;
					var configRight = right.OwningRow.DataBoundItem as ConfigCTInterimVer2;
					if (configLeft == null || configRight == null)
						return false;
					else if (configLeft.Mode.HasValue == false || configRight.Mode.HasValue == false)
						return false;
					else
						return configLeft.Mode.Value == configRight.Mode.Value;
				}
			};

			var cell = dv[columnIndex, rowIndex];
			var exists = dv.SelectedCells.Contains (cell);

			// Clicking a cell outside the selection selects only that cell and makes it the
			// current cell.
			if (exists == false)
			{
				dv.ClearSelection (); dv.CurrentCell = cell;
				cell.Selected = true;
			}
			else
			{
				// Keeps the cells whose value is a non-null enum, and the cells that are not
				// read-only.
				var l = dv.SelectedCells.OfType<DataGridViewCell> ()
					.Where (f => f.Value != null && f.Value.GetType().IsEnum || f.ReadOnly == false)
					.ToList ();

				dv.ClearSelection ();

				// For a phase cell, the selected cells that stay selected are those holding a
				// phase value whose rows share the clicked row's mode, in either phase column.
				if (cell.Value.GetType () == typeof (PhaseCT3P))
				{
					foreach (var selected in l)
					{
						var c = selected;
						c.Selected = modeType (cell, c);
					}
				}
				else
				{
					foreach (var selected in l)
					{
						var c = selected;
						// Other cells stay selected only if they are in the clicked column and
						// their value has the same type. For example, select three TDD source
						// cells and one rating cell, then right-click a TDD cell: the three TDD
						// cells remain selected.
						c.Selected = c.ColumnIndex == columnIndex && typeCheck (cell.Value, c.Value);
					}
				}
			}
		}

		/// <summary>
		/// Converts input into the stored value for five numeric properties, clamping it to a
		/// range; text that cannot be parsed becomes 0 before clamping. It returns true for those
		/// five properties, and false with src unchanged for all others.
		/// </summary>
		private static bool TryParse (ConfigCTInterimVer2 config, string propName, object src, out object dest)
		{
			// The subunit's rated current is the upper limit for the rating current.
			var currentMax = SubunitTypeTranslater.GetRatedCurrent (config.SubunitType);

			if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.CTRatio))
			{
				var type = SubunitTypeTranslater.GetProductType (config.SubunitType);
				// Only CT3P and CT1P2F subunits rated at 5 take a CT ratio from 1 to 1999. For
				// example, "2500" becomes 1999, and "0" or "abc" becomes 1.
				if ((type == ManagedSubunitType.CT3P || type == ManagedSubunitType.CT1P2F) && currentMax == 5)
				{
					var min = (ushort)1;
					var max = (ushort)1999;

					var value = 0;
					Int32.TryParse (src.ToString (), out value);

					if (value < min) value = min;
					if (value > max) value = max;

					dest = (ushort)value;
					return true;
				}
				else
				{
					// Every other subunit gets a CT ratio of 1, whatever was entered.
					dest = (ushort)1;
					return true;
				}
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.RatingCurrent))
			{
				// With a rated current of 5, "8" becomes 5 and "0" becomes 1. Text with a decimal
				// point such as "2.5" fails Int32 parsing and also becomes 1.
				var min = (ushort)1;
				var max = (ushort)currentMax;

				var value = 0;
				Int32.TryParse (src.ToString (), out value);

				if (value < min) value = min;
				if (value > max) value = max;

				dest = (ushort)value;
				return true;
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.TddNominalCurrent))
			{
				// The range is 0 to 200, so 0 is allowed here, unlike for the rating current.
				var min = (ushort)0;
				var max = (ushort)200;

				var value = 0;
				Int32.TryParse (src.ToString (), out value);

				if (value < min) value = min;
				if (value > max) value = max;

				dest = (ushort)value;
				return true;
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.MinimumCurrent))
			{
				var min = (ushort)1;
				var max = (ushort)50;

				var value = 0.0f;
				Single.TryParse (src.ToString (), out value);

				// The entered percent is divided by the 0.02 step and truncated. "1" gives 50 and
				// "0.5" gives 25; "2" gives 100, which is clamped to 50, and "0" gives 0, which is
				// clamped to 1.
				var v2 = (ushort)(value / ViewA2300CT3P1PSetupVer2.MIN_MEASURED_CURRENT_UNIT);
				if (v2 < min) v2 = min;
				if (v2 > max) v2 = max;

				dest = v2;
				return true;
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.LeakageCurrentThreshold))
			{
				// The range is 0 to 999. A 0 here is the value that dvSource_CellPainting marks
				// with "Off".
				var min = (ushort)0;
				var max = (ushort)999;

				var value = 0;
				Int32.TryParse (src.ToString (), out value);

				if (value < min) value = min;
				if (value > max) value = max;

				dest = (ushort)value;
				return true;
			}
			else
			{
				dest = src;
				return false;
			}
		}

		/// <summary>
		/// Turns stored values into display text for the grid and the change list. It returns false
		/// with src unchanged when the property, product type or mode has no special display.
		/// </summary>
		private static bool TryFormat (ConfigCTInterimVer2 config, string propName, object src, out object dest)
		{
			if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.CurrentDirection))
			{
				var defaultType = CurrentDirection.ToRight;
				// A null value, or one that is not a CurrentDirection, displays as ToRight's text.
				// The TDD source below does the same with SourceCurrent.
				dest = ((src as CurrentDirection?) ?? defaultType).ToDisplayString ();
				return true;
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.TddSource))
			{
				var defaultType = TddSource.SourceCurrent;
				dest = ((src as TddSource?) ?? defaultType).ToDisplayString ();
				return true;
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.PhaseOrder))
			{
				if (config == null)
				{
					dest = src;
					return false;
				}

				// CT3P and CT1P2F show PhaseOrderCT3P names, defaulting to ABC. CT1P and CT1P3
				// show PhaseOrderCT1P names, defaulting to AN. Other types fall through to the raw
				// value.
				switch (SubunitTypeTranslater.GetProductType (config.SubunitType))
				{
					case ManagedSubunitType.CT3P:
					case ManagedSubunitType.CT1P2F:
						var defaultTypeCT3P = PhaseOrderCT3P.ABC;
						dest = ((src as PhaseOrderCT3P?) ?? defaultTypeCT3P).ToString ();
						return true;
					case ManagedSubunitType.CT1P:
					case ManagedSubunitType.CT1P3:
						var defaultTypeCT1P = PhaseOrderCT1P.AN;
						dest = ((src as PhaseOrderCT1P?) ?? defaultTypeCT1P).ToString ();
						return true;
				}
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Mode))
			{
				if (config == null)
				{
					dest = src;
					return false;
				}

				// Only CT3P and CT1P2F show a mode name. Other types fall through to the raw
				// value.
				switch (SubunitTypeTranslater.GetProductType (config.SubunitType))
				{
					case ManagedSubunitType.CT3P:
					case ManagedSubunitType.CT1P2F:
						var defaultType = ModeCT3P._3Load;
						dest = ((src as ModeCT3P?) ?? defaultType).ToDisplayString ();
						return true;
				}
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Phase1))
			{
				if (config == null)
				{
					dest = src;
					return false;
				}

				var type = SubunitTypeTranslater.GetProductType (config.SubunitType);
				if (type == ManagedSubunitType.CT3P || type == ManagedSubunitType.CT1P2F)
				{
					var defaultPhase = PhaseCT3P.A;
					// Phase 1 has display text only in 1P2F and the load modes, where the text
					// depends on the mode. In _3Load, or with a null mode, the raw value passes
					// through.
					switch (config.Mode ?? ModeCT3P._3Load)
					{
						case ModeCT3P._2Load:
						case ModeCT3P._1LoadLN:
						case ModeCT3P._1LoadLL:
						case ModeCT3P._1P2F:
							dest = ((src as PhaseCT3P?) ?? defaultPhase).ToDisplayString (config.Mode ?? ModeCT3P._3Load);
							return true;
					}
				}
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.Phase2))
			{
				if (config == null)
				{
					dest = src;
					return false;
				}

				var type = SubunitTypeTranslater.GetProductType (config.SubunitType);
				if (type == ManagedSubunitType.CT3P || type == ManagedSubunitType.CT1P2F)
				{
					var defaultPhase = PhaseCT3P.A;
					// Phase 2 has display text only in 1P2F mode.
					switch (config.Mode ?? ModeCT3P._3Load)
					{
						case ModeCT3P._1P2F:
							dest = ((src as PhaseCT3P?) ?? defaultPhase).ToDisplayString (config.Mode ?? ModeCT3P._3Load);
							return true;
					}
				}
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.MinimumCurrent))
			{
				if (src is UInt16)
				{
					// Shows the stored count times 0.02 with two decimals; for example, 50 shows
					// as "1.00". Values that are not UInt16 pass through.
					dest = ((UInt16)src * ViewA2300CT3P1PSetupVer2.MIN_MEASURED_CURRENT_UNIT).ToString (ViewA2300CT3P1PSetupVer2.MIN_MEASURED_CURRENT_FORMAT);
					return true;
				}
			}
			else if (propName == ControlEx.GetPropertyName<ConfigCTInterimVer2> (f => f.ZctImpedance))
			{
				if (src is ZctImpedanceCT)
				{
					dest = ((ZctImpedanceCT)src).ToDisplayString ();
					return true;
				}
			}

			// Fallback for every branch that did not return, including switch cases with no match.
			dest = src;
			return false;
		}

		#endregion
	}
}
