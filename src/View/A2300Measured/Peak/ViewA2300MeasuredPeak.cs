/*
 * Polls peak measurement data from one assigned device address and shows it. The refresh timer or
 * the Refresh button calls RefreshMany, which under a lock passes GetLambda and an end callback to
 * RefreshManually on the stored address list. GetLambda reads the model type once per address,
 * writes the aggregation selection when needed, and reads peak data starting from the last
 * measured index. The end callback fills the header bindings and the PT sub-view, then creates,
 * updates, orders and removes one subunit control plus one linked minimized button per subunit.
 * AssignMany sets the address first and resets the cached index, model and selection state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;


namespace A2300SetupManager.View.A2300Measured.Peak
{
	[ToolboxItem(false)]
	public partial class ViewA2300MeasuredPeak : UserControl, IPollable, IReportee, IThemeHolder
	{
		/// <summary>
		/// Showing the close button is tied to this flag; ubClose_Click only detaches the control
		/// when its parent is a Panel.
		/// </summary>
		public bool IsUserDisposable {
			get { return this._isUserDisposable; }
			set {
				this._isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}


		// [0] variables

		// set : on first and non-same
		// get, check : on each single request
		private Modbus.A2300.Measured.AggregationSelection _prevSelected = (Modbus.A2300.Measured.AggregationSelection)ushort.MaxValue;
		/// <summary>
		/// GetLambda writes _lastSelected to the device whenever it differs from _prevSelected,
		/// then copies it across; the combo box handler sets _lastSelected.
		/// </summary>
		private Modbus.A2300.Measured.AggregationSelection _lastSelected = Modbus.A2300.Measured.AggregationSelection.Aggregation1;

		/// <summary>
		/// Incremented in the end callback's finally block, so it counts every completed refresh,
		/// including failed or empty reads.
		/// </summary>
		private int _count;
		private object _syncObject;
		/// <summary>
		/// Holds at most one address, set by AssignMany; it stays empty until then.
		/// </summary>
		private List<string> _lastIPAddress;
		/// <summary>
		/// ushort.MaxValue after construction or reassignment; each non-empty read replaces it with
		/// the index returned by the device, and GetLambda passes it to the next read.
		/// </summary>
		private ushort _lastMeasuredIndex;
		private Comparer _comparer;
		private WatchMeasuredPeakInfo _info;
		private ParseProviderDateTimeUtc _utcProvider;
		private Color _themeColor;

		/// <summary>
		/// Null until GetLambda reads the model from the device; AssignMany clears it so a new
		/// address is queried again.
		/// </summary>
		private Nullable<ModelTypeA2300> _modelType;
		private bool _isUserDisposable;

		public Color ThemeColor {
			get => this._themeColor;
			set => this._themeColor = value;
		}

		// [1] creator

		public ViewA2300MeasuredPeak()
		{
			this._info = new WatchMeasuredPeakInfo();
			this._comparer = new Comparer();
			this._utcProvider = new ParseProviderDateTimeUtc("HH:mm:ss.ff");
			this._syncObject = new object();
			this._lastMeasuredIndex = ushort.MaxValue;
			this._lastIPAddress = new List<string>();

			// Runs after the fields are created because the binding calls below read _info and
			// _utcProvider.
			this.InitializeComponent();

			AggregationSelection[] filterItems = {
				AggregationSelection.Aggregation1,
				AggregationSelection.Aggregation2,
				AggregationSelection.Aggregation3,
				AggregationSelection.Aggregation4,
				AggregationSelection.Aggregation5,
				AggregationSelection.Aggregation6,
				AggregationSelection.Aggregation11,
				AggregationSelection.Aggregation12,
				AggregationSelection.Aggregation13,
				AggregationSelection.Aggregation14,
				AggregationSelection.Aggregation15,
				AggregationSelection.Aggregation1UnreleasedPeak,
				AggregationSelection.Aggregation2UnreleasedPeak,
				AggregationSelection.Aggregation3UnreleasedPeak,
				AggregationSelection.Aggregation4UnreleasedPeak,
				AggregationSelection.Aggregation5UnreleasedPeak,
				AggregationSelection.Aggregation6UnreleasedPeak,
				AggregationSelection.Aggregation11UnreleasedPeak,
				AggregationSelection.Aggregation12UnreleasedPeak,
				AggregationSelection.Aggregation13UnreleasedPeak,
				AggregationSelection.Aggregation14UnreleasedPeak,
				AggregationSelection.Aggregation15UnreleasedPeak,
			};

			// DisplayMember and ValueMember name the anonymous type's Display and Value
			// properties, so renaming either property would break the combo box binding.
			var enumerableFilter = filterItems.Select(f => new { Display = f.ToDisplayString(" "), Value = f });
			ComboBoxEx.InitializeNormal(this.cboAggrSelection);
			this.cboAggrSelection.DisplayMember = "Display";
			this.cboAggrSelection.ValueMember = "Value";
			this.cboAggrSelection.DataSource = enumerableFilter.ToList();
			this.cboAggrSelection.SelectedValue = AggregationSelection.Aggregation1;

			this.utbIndex.AddBindingWithEvents("Text", this._info.MeasuredDataIndex, i => i.Parameter);
			this.utbAggr.AddBindingWithEvents("Text", this._info.AggregationText, i => i.Parameter);
			this.utbFrameStart.AddBindingWithEvents("Text", this._info.StartFrameUtc, i => i.Parameter, this._utcProvider);
			this.utbFrameEnd.AddBindingWithEvents("Text", this._info.EndFrameUtc, i => i.Parameter, this._utcProvider);

			// set theme color
			this.ThemeColor = Color.FromArgb(0x5B, 0x9B, 0xD5);

			// control border styles
			this.usTop.Shape = UserShape.ShapeType.Custom;
			this.usTop.Padding = new Padding(0, 0, 30, 0);
			this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

			this.usWarning.Shape = UserShape.ShapeType.Custom;
			this.usWarning.PaintLabelCustom = LocalExtensions.PaintCustomExclamationMark;
			this.usWarning.Padding = new Padding(1);

			// tooltip
			this.ttDetail.SetToolTip(this.usWarning, "The aggregation selection has changed.");

			// check polling state
			this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
			// The Refresh panel is usable only while auto-polling is off, and the timer runs only
			// while it is on.
			this.pAuto.Enabled = (this.cbAutoRefresh.Checked == false);
		}

		// [2] IPollable implements

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// The same single address as last time returns false and resets nothing; any other
			// address clears state and returns true.
			string[] target = { singleAddress };
			if (target.SequenceEqual(this._lastIPAddress))
				return false;

			this._modelType = null;
			this._lastIPAddress = target.ToList();
			this._lastMeasuredIndex = ushort.MaxValue;
			// Sets _prevSelected to the first enum value other than _lastSelected, so the next
			// GetLambda writes the current selection to the new device.
			this._prevSelected = Enum.GetValues(typeof(Modbus.A2300.Measured.AggregationSelection)).OfType<Modbus.A2300.Measured.AggregationSelection>().Except(new[] { this._lastSelected }).FirstOrDefault();

			// clear controls
			this.usCurrIPAddr.Text = this._lastIPAddress.FirstOrDefault() ?? string.Empty;
			// Each Dispose removes the last child from the panel, so the loop ends when the panel
			// is empty.
			while (this.flpSubunits.Controls.Count > 0)
				this.flpSubunits.Controls[this.flpSubunits.Controls.Count - 1].Dispose();
			while (this.flpMinimized.Controls.Count > 0)
				this.flpMinimized.Controls[this.flpMinimized.Controls.Count - 1].Dispose();

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
			// nothing to do ...
		}

		public void RefreshMany()
		{
			// start disables Refresh and runs synchronously on the calling thread inside the lock;
			// end re-enables it in its finally block.
			Action start = () => this.usReset.Enabled = false;

			Action<TimeSpan, List<MeasuredPeak>> end = (ts, list) => {
				bool isEmpty = false;
				try {
					// An empty result list means nothing was read: bindings are cleared, a default
					// model is applied if none is known yet, and all subunit controls are removed.
					if (list.Count <= 0) {
						// Cannot read from remote
						this._info.ResetChanges();
						this.subPT.ViewSource.ResetChanges();

						if (this._modelType.HasValue == false)
							this.subPT.ApplyModel(ModelTypeA2300.A2300);

						while (this.flpSubunits.Controls.Count > 0)
							this.flpSubunits.Controls[this.flpSubunits.Controls.Count - 1].Dispose();
						while (this.flpMinimized.Controls.Count > 0)
							this.flpMinimized.Controls[this.flpMinimized.Controls.Count - 1].Dispose();

						return;
					}

					// A null first entry sets isEmpty, which only stops the bottom banner from
					// updating; the counter still increments.
					MeasuredPeak peak0 = list.ElementAtOrDefault(0);
					if (peak0 == null) {
						isEmpty = true;
						return;
					}

					// ui update when not empty ...
					this._lastMeasuredIndex = peak0.Info.MeasuredDataIndex;
					this._info.ApplyChanges(peak0.Info);
					this.subPT.ViewSource.ApplyChanges(peak0.PT);
					if (this._modelType.HasValue)
						this.subPT.ApplyModel(this._modelType.Value);

					// common shared data
					var sharedData = Shared.GetData(this._lastIPAddress.FirstOrDefault());
					if (sharedData != null) {
						this._utcProvider.TimezoneOffset = sharedData.TimezoneOffset;
						this._utcProvider.DstConverter = sharedData.DstConverter;
					}

					// All data read complete, subunit ui update
					var listDone = new List<System.Tuple<ISubunitPeak, object>>();
					foreach (var sub in peak0.Subunits) {
						if (sub.SubunitType == SubunitTypeInfo.INVALID) // no UI for INVALID
							continue;

						var key = new InfoSubunitPeak(sub.SubunitType, sub.SubunitID);
						// Picks the first existing control of the same type not yet claimed in
						// this pass. For example, with two subunits of one type, the first takes
						// the first such control and the second is matched to the next one,
						// because the comparer finds the first control already in listDone.
						var find = (ISubunitPeak)this.flpSubunits.Controls.OfType<ISubunitPeak>()
							.Where(f => f.SubunitType == sub.SubunitType)
							.FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, this._comparer));

						Control control;
						if (find == null) { // Not registered
							// CreateControl may return null or a control that does not implement
							// ISubunitPeak; either way the subunit gets no UI.
							control = ISubunitPeakEx.CreateControl(sub);
							if (control == null || (control is ISubunitPeak) == false)
								continue;

							var h = CreateSummaryControlFrom(key);
							this.flpSubunits.Controls.Add(control); // flow.control[<n-1>] == control
							this.flpMinimized.Controls.Add(h); // flow.control[<n-1>] == h (minimized)

							ThemeTypeEx.SetColorTheme(control, this.ThemeColor);

							// The Tag fields link each control and its minimized button in both
							// directions; common_VisibleChanged follows these links.
							control.Tag = h;
							control.VisibleChanged += this.common_VisibleChanged;

							h.Tag = control;
							h.VisibleChanged += this.common_VisibleChanged;

							find = (ISubunitPeak)control;
							listDone.Add(System.Tuple.Create(find, (object)h));
						} else { // Already registered
							control = find as Control;
							if (control == null) {
								continue;
							}

							// A reused control gets its minimized button relabelled with the new
							// key and its data replaced through Apply.
							var o = control.Tag as Control;
							if (o != null)
								o.Text = key.ToString();
							find.Apply(sub);
							listDone.Add(System.Tuple.Create(find, (object)o));
						}

						find.Assign(this._lastIPAddress.FirstOrDefault());
					}

					// UI alignment
					var siblings = listDone
						.OrderBy(f => f.Item1.SubunitID)
						.Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });
					foreach (var f in siblings) {
						if (f.Control != null)
							this.flpSubunits.Controls.SetChildIndex(f.Control, f.Index);
						if (f.Link != null)
							this.flpMinimized.Controls.SetChildIndex(f.Link, f.Index);
					}

					// remove invalided items
					var listRemove = this.flpSubunits.Controls.OfType<Control>().Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
					foreach (var ctrl in listRemove) {
						var buff = ctrl;
						this.flpSubunits.Controls.Remove(buff);
						buff.Dispose();
					}

					var listRemoveLink = this.flpMinimized.Controls.OfType<Control>().Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
					foreach (var ctrl in listRemoveLink) {
						var buff = ctrl;
						this.flpMinimized.Controls.Remove(buff);
						buff.Dispose();
					}
				}
				finally {
					this._count++;
					// 2019.08.19 move 'ts' data to bottom
					if (isEmpty == false)
						this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, ts.TotalMilliseconds);
					this.usReset.Enabled = true;
				}
			};

			lock (this._syncObject) {
				new System.Threading.Tasks.Task(start).RunSynchronously();
				this._lastIPAddress.RefreshManually(GetLambda, end, this.cbForceAggr.Checked);
			}
		}

		public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
		{
			// not possible => 26, A2300M-31
			if (this._lastIPAddress.Count() != 1)
				return;

			var ipAddress = this._lastIPAddress.FirstOrDefault();
			if (ipAddresses.Contains(ipAddress) == false)
				return;

			var data = Shared.GetData(ipAddress);
			if (data == null)
				return;

			// renewal type is 'TimeZoneOffset' ?
			if (sharedDataType.HasFlag(SharedDataType.TimezoneOffset)) {
				this._utcProvider.TimezoneOffset = data.TimezoneOffset;
				this.utbFrameStart.Invalidate();
				this.utbFrameEnd.Invalidate();
			}
			// renewal type is 'Summer Time' ?
			else if (sharedDataType.HasFlag(SharedDataType.SummerTime)) {
				this._utcProvider.DstConverter = data.DstConverter;
				this.utbFrameStart.Invalidate();
				this.utbFrameEnd.Invalidate();
			}
		}


		private MeasuredPeak GetLambda(ModbusTcpClient d)
		{
			var dev = new A2300Device(d);

			if (this._modelType.HasValue == false)
				this._modelType = dev.GetModelType();

			// The selection is written only when it changed since the last write, or on every read
			// while the force checkbox is checked.
			if (this._prevSelected != this._lastSelected || this.cbForceAggr.Checked) {
				dev.SetAggregationSelection(this._lastSelected, default(ushort?));
				this._prevSelected = this._lastSelected;
			}

			return dev.GetMeasuredPeak(this._lastMeasuredIndex);
		}

		// [3] events

		// 사용자가 Refresh 버튼을 클릭할 경우
		private void usReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		// UserControl 종료
		private void ubClose_Click(object sender, EventArgs e)
		{
			// Shares the refresh lock, so the control is not detached while a refresh is running.
			lock (this._syncObject) {
				// 임시 윈도우 종료인지 체크
				var parent = this.Parent as Panel;
				if (parent == null)
					return;
				parent.Controls.Remove(this);
				base.Dispose();
			}
		}

		// 각 subunit 컨트롤의 가시성 변경 체크
		private void common_VisibleChanged(object sender, EventArgs e)
		{
			// Skips disposed senders or partners, which occur while RefreshMany disposes removed
			// controls.
			var changed = sender as Control;
			if (changed == null) return;
			if (changed.IsDisposed) return;

			var sub = changed.Tag as Control;
			if (sub == null) return;
			if (sub.IsDisposed) return;

			// 내 컨트롤이 숨겨진다면, 상대 컨트롤을 가시화 해 준다...
			if (changed.Visible == false)
				sub.Visible = true;
		}

		private void timUpdate_Tick(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		private void cboAggrSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null or non-selection value falls back to Aggregation1.
			this._lastSelected = (this.cboAggrSelection.SelectedValue as Modbus.A2300.Measured.AggregationSelection?) ?? Modbus.A2300.Measured.AggregationSelection.Aggregation1;
			// The warning mark shows while the combo selection differs from the selection the
			// device last reported.
			this.usWarning.Visible = this.cboAggrSelection.SelectedValue.Equals(this._info.AggregationSelection.Parameter) == false;
		}
		private void utbAggr_TextChanged(object sender, EventArgs e)
		{
			this.usWarning.Visible = this.cboAggrSelection.SelectedValue.Equals(this._info.AggregationSelection.Parameter) == false;
		}

		private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
			this.pAuto.Enabled = (this.cbAutoRefresh.Checked == false);
		}


		// [99] etc codes

		private static UserButtonSide CreateSummaryControlFrom(InfoSubunitPeak info)
		{
			// Starts hidden and only appears when its linked subunit control is hidden;
			// RefreshMany later replaces this Tag with the linked control.
			var panel = new UserButtonSide {
				AllowNarrowSetWidth = true,
				BackColor = Color.Silver,
				Margin = new Padding(2, 2, 2, 2),
				Name = "ub",
				Offset = new Point(0, -2),
				Padding = new Padding(0),
				Shape = UserButtonSide.ShapeType.ButtonBottomSide,
				Size = new Size(60, 20),
				TabStop = false,
				Tag = info,
				Text = info.ToString(),
				ThemeBackColor = Color.FromArgb(0x4f, 0x81, 0xbd),
				ThemeBorderColor = Color.FromArgb(0x38, 0x5d, 0x8a),
				Visible = false
			};

			// Hiding the button raises VisibleChanged, which shows the linked subunit control.
			panel.Click += (ss, ee) => panel.Visible = false;
			return panel;
		}

		/// <summary>
		/// Treats two subunit controls as equal when both SubunitID and SubunitType match, and two
		/// nulls as equal.
		/// </summary>
		internal class Comparer : IEqualityComparer<ISubunitPeak>
		{
			public bool Equals(ISubunitPeak x, ISubunitPeak y)
			{
				if (x == null && y == null) return true; // both are null
				else if (x == null || y == null) return false; // one is null
				else if (x.SubunitID != y.SubunitID) return false; // not same id
				else if (x.SubunitType != y.SubunitType) return false; // not same type
				else return true;
			}

			public int GetHashCode(ISubunitPeak obj)
			{
				// Built from the same two fields that Equals compares, so equal items always
				// produce equal hashes.
				return obj.SubunitID.GetHashCode() ^ obj.SubunitType.GetHashCode();
			}
		}

	}
}
