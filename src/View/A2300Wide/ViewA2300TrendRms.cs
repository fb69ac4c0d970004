/*
 * Shows a rolling trend of RMS voltage and current from one A2300 device over Modbus TCP, for a PT
 * entry or a chosen CT subunit. AssignMany sets the address, drops the connection and history, and
 * reloads the subunit list. RefreshMany runs on each 250 ms timer tick or subunit change: it reads
 * one sample on a worker task and passes it to a continuation on the caller's context. Samples
 * build up in _innerData, capped at 240, and FillChart redraws every point from it before
 * AdjustChart sets the Y ranges. _pollLock stops a poll, a client replacement and disposal from
 * overlapping, and _suspendEvent mutes selection events while the subunit list is rebound.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Com.Lorrotix.A2300.Presentation;
using A2300SetupManager.UserMenu;
using System.Diagnostics;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured.Rms;
using A2300SetupManager.Util;
using A2300SetupManager.Modbus;
using System.Threading.Tasks;

namespace A2300SetupManager.View.A2300Wide
{
	/// <summary>
	/// Kept out of the designer toolbox. Series indexes 0–5 are used directly throughout, so their
	/// order in InitializeComponent must not change.
	/// </summary>
	[ToolboxItem(false)]
	public class ViewA2300TrendRms : UserControl, IPollable
	{
		//====================================================================================================
		#region Control Variables

		private bool _isAutoHeight = true;

		/// <summary>
		/// Series colours, assigned by series index in InitializeChart and wrapping with a modulo
		/// if there were ever more series than colours.
		/// </summary>
		private static readonly Color[] COLOR_LIST = new Color[]
			{
				Color.Black,
				Color.Red,
				Color.Blue,
				Color.Gray,
				Color.FromArgb(0xFF, 0x80, 0x00),
				Color.FromArgb(0x80, 0xFF, 0xFF),
			};
		/// <summary>
		/// Width of the rolling window in samples: at most 240 points are kept, and the X axis
		/// spans 0 to 240.
		/// </summary>
		private const int MAXIMUM_X = 60 * 4;
		/// <summary>
		/// Together with INTERVAL_TICK, InitializeChart places X labels and major tick marks every
		/// 60 points and vertical grid lines every 10.
		/// </summary>
		private const int INTERVAL_GRID = 60 * 1;
		private const int INTERVAL_TICK = 10 * 1;

		/// <summary>
		/// Per-division steps in a 1-2-5 sequence. AdjustChart gives each Y axis four of them, so
		/// ranges go from 0–0.4 up to 0–40000.
		/// </summary>
		private static readonly double[] SCALES = new double[]
			{
				0.1, 0.2, 0.5,
				1, 2, 5,
				10, 20, 50,
				100, 200, 500,
				1000, 2000, 5000,
				10000
			};

		/// <summary>
		/// Starts false, matching the designer's hidden close button; the setter keeps ubClose
		/// visibility in step with it.
		/// </summary>
		private bool _isUserDisposable = false;
		/// <summary>
		/// Get or set the mode to describe whether this user control can be removed by self-closure.
		/// </summary>
		public bool IsUserDisposable
		{
			get
			{
				return this._isUserDisposable;
			}
			set
			{
				this._isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}

		/// <summary>
		/// Unit ID of the PT entry in the subunit list. Because it is above 40, FillChart shows
		/// only the voltage area while it is selected.
		/// </summary>
		private const ushort PT_UNIT_ID = 0xFFFF;

		/// <summary>
		/// Shown in the status bar; it is counted in the continuation's finally block, so skipped
		/// and empty polls raise it too.
		/// </summary>
		private int _count = 0;

		private string _ipAddress = null;
		/// <summary>
		/// Index of the last sample returned, passed back to GetTrendDataRms on the next poll and
		/// reset to null whenever the address changes.
		/// </summary>
		private ushort? _prevIndexAggr = null;

		// No binding for this property because of those of controls.
		private DataA2300Subunit _selectedUnit = null;

		/// <summary>
		/// Set by AssignSubunits while it rebinds cboSubunits, so cboSubunits_SelectedIndexChanged
		/// ignores the selection changes that rebinding causes.
		/// </summary>
		private bool _suspendEvent = false;

		/// <summary>
		/// Oldest first, trimmed to MAXIMUM_X entries after each append. FillChart redraws from it,
		/// so switching subunit also shows past CT values.
		/// </summary>
		private List<TrendRmsData> _innerData = new List<TrendRmsData>();

		/// <summary>
		/// Created on demand by the poll task and disposed by AssignMany and DestroyHandle; each of
		/// these touches it only while holding _pollLock.
		/// </summary>
		private ModbusTcpClient _client = null;

		/// <summary>
		/// Held while AssignSubunits starts its subunit request and while ubClose_Click removes and
		/// disposes the control, so the two do not interleave.
		/// </summary>
		private object _syncObject = new object();

		// Held by a running poll and while the client is replaced or disposed.
		private readonly object _pollLock = new object();

		/// <summary>
		/// Volts and amperes per Y division for the voltage and current areas; each axis maximum is
		/// four times its value.
		/// </summary>
		private double _deltaY1 = 0, _deltaY2 = 0;

		private IContainer components = null;
		private UserShape usLeft;
		private UserShape usRight;
		private UserShape usBottom;
		private UserButtonSide ubClose;
		private UserShape usTop;
		private UserTextBox usCurrIPAddr;
		private UserShape userShape3;
		private ComboBox cboSubunits;
		private UserShapeSplit userShapeSplit1;
		private CheckBox cbVTotal;
		private CheckBox cbITotal;
		private CheckBox cbVPhaseA;
		private CheckBox cbVPhaseB;
		private CheckBox cbVPhaseC;
		private CheckBox cbIPhaseA;
		private CheckBox cbIPhaseB;
		private CheckBox cbIPhaseC;
		private System.Windows.Forms.Timer timUpdate;
		private CheckBox cbAutoRefresh;
		private Panel pWaveform;
		private Chart chtTime;
		private UserLoading userLoading1;
		private UserShape usScaleUnit;
		private ComboBox cboIScale;
		private ComboBox cboVScale;
		private CheckBox cbAutoScale;
		private UserShape usGroup;
		private UserShape usGroupUnits;

		#endregion
		//====================================================================================================
		#region Constructors

		public ViewA2300TrendRms()
		{
			this.InitializeComponent();

			ComboBoxEx.InitializeSplit(this.cboSubunits, "\t", widthLeft: 30);
			this.cboSubunits.DisplayMember = "Display";
			this.cboSubunits.ValueMember = "Value";

			this.usTop.Shape = UserShape.ShapeType.Custom;
			this.usTop.Padding = new Padding(0, 0, 30, 0);
			this.usTop.PaintLabelCustom = (s, e) => s.PaintLabelTitle_Desc(e, "— Single, Separated");

			this._selectedUnit = null;
			this.FillDescription();

			this.InitializeChart();

			// Setting this raises cbAutoScale_CheckedChanged, which disables both scale combos.
			// Their SelectedIndexChanged handlers then return early, so the SelectedValue
			// assignments below leave the axes alone.
			this.cbAutoScale.Checked = this._isAutoHeight;
			// Both deltas are still 0 here, so every step qualifies and both start at the smallest
			// one, 0.1.
			var vWhich = SCALES.Where(f => f >= this._deltaY1).ToList();
			var iWhich = SCALES.Where(f => f >= this._deltaY2).ToList();
			this._deltaY1 = (vWhich.Count > 0) ? vWhich.Min() : SCALES.Max();
			this._deltaY2 = (iWhich.Count > 0) ? iWhich.Min() : SCALES.Max();

			ComboBoxEx.InitializeNormal(this.cboVScale);
			this.cboVScale.DisplayMember = "Display";
			this.cboVScale.ValueMember = "Value";
			// Each item shows its step with one decimal, e.g. "0.5 [V]", and carries the double as
			// its value, which the scale handlers check for.
			this.cboVScale.DataSource = SCALES.Select(f => new { Display = string.Format("{0:f1} [V]", f), Value = f }).ToList();
			this.cboVScale.SelectedValue = this._deltaY1;

			ComboBoxEx.InitializeNormal(this.cboIScale);
			this.cboIScale.DisplayMember = "Display";
			this.cboIScale.ValueMember = "Value";
			this.cboIScale.DataSource = SCALES.Select(f => new { Display = string.Format("{0:f1} [A]", f), Value = f }).ToList();
			this.cboIScale.SelectedValue = this._deltaY2;

			this.pWaveform.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			this.usRight.SetResizerWE(this, 25);

			this.usGroup.Tag = ThemeType.ForeColor;

			this.usGroupUnits.Tag = ThemeType.ForeColor;

			// The designer leaves cbAutoRefresh checked, so polling and the spinner start as soon
			// as the control is built.
			this.userLoading1.Visible = this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
		}
		
		#endregion
		//====================================================================================================
		#region UserControl<Presenter> Methods

		protected override void DestroyHandle()
		{
			// The timer is stopped first so no new poll starts. Taking _pollLock makes disposal
			// wait for a running poll to release the client.
			this.timUpdate.Stop();
			lock (this._pollLock) { if (this._client != null) { this._client.Dispose(); this._client = null; } }
			base.DestroyHandle();
		}

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// Reassigning the same address does nothing and returns false. A first call with null
			// also returns false, because the field starts null; later nulls are stored as an
			// empty string.
			if (this._ipAddress == singleAddress) return false;

			this._innerData.Clear();
			this._prevIndexAggr = null;

			this._ipAddress = singleAddress ?? string.Empty;
			this.usCurrIPAddr.Text = singleAddress ?? string.Empty;

			// Clearing the index again inside the lock drops any value a poll wrote after the
			// reset above; the next poll connects to the new address.
			lock (this._pollLock) { if (this._client != null) { this._client.Dispose(); this._client = null; } this._prevIndexAggr = null; }

			// ZoomReset with int.MaxValue unwinds every stored zoom level on both Y axes.
			foreach (var area in this.chtTime.ChartAreas) area.AxisY.ScaleView.ZoomReset(int.MaxValue);

			// Requests the subunit list for the new address; the combo is rebuilt in the callback
			// built there.
			this.AssignSubunits();

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null) { }

		public void RefreshMany()
		{
			// Time from this call until the continuation runs is the duration shown in the status
			// bar.
			var sw = Stopwatch.StartNew();
			var task = Task.Factory.StartNew(() =>
				{
					// A tick that finds the last poll still running is skipped and comes back as a
					// valid result with no data, so slow polls do not queue up behind each other.
					if (!Monitor.TryEnter(this._pollLock)) return AResult.Try(() => (TrendRmsData)null);
					try
					{
					if (this._client == null)
					{
						try
						{
							// A connection on port 502 is tried only when no client exists. A
							// failed create or open leaves the field null, and the next poll tries
							// again.
							this._client = ModbusTcpClient.Create(this._ipAddress, 502);
							this._client.Open(2000);
						}
						catch
						{
							if (this._client != null) { this._client.Dispose(); this._client = null; }
						}
					}
					// With no client the cast yields null, and the first call on it throws inside
					// the delegate given to AResult.Try.
					var result = AResult.Try(() =>
						{
							var device = (A2300Device)this._client;
							device.SetAggregationSelection(AggregationSelection.BaseAggregation);
							// Only a non-null sample moves the stored index forward.
							var data = device.GetTrendDataRms(this._prevIndexAggr);
							if (data != null)
								this._prevIndexAggr = data.Index;
							return data;
						});
					return result;
					}
					finally { Monitor.Exit(this._pollLock); }
				});

			// Runs on the synchronization context of the caller, which is the UI thread for timer
			// ticks and combo events, so chart and labels are updated directly.
			task.ContinueWith(
				tt =>
				{
					bool isFailed = false;
					try
					{
						// An invalid result clears the series but keeps _innerData, so the next
						// good sample redraws the whole history.
						if (!tt.Result.IsValid)
						{
							this.ClearChart();
							return;
						}
						// A skipped tick, or a poll with no new sample, leaves the chart unchanged
						// and the status text not refreshed.
						if (tt.Result.Data == null) { isFailed = true; return; }

						this._innerData.Add(tt.Result.Data);
						// Keeps only the newest 240 entries: with 241 the first is dropped.
						if (this._innerData.Count > MAXIMUM_X) this._innerData = this._innerData.Skip(this._innerData.Count - MAXIMUM_X).ToList();

						this.FillChart();
					}
					finally
					{
						this._count++;
						if (!isFailed) this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, sw.ElapsedMilliseconds);
					}
				},
				TaskScheduler.FromCurrentSynchronizationContext());
		}
		
		#endregion
		//====================================================================================================
		#region UsUserControl Methods

		private void AssignSubunits(Action additional = null)
		{
			// Runs once subunit states arrive. Only the first inner list is used, because
			// AssignSubunits requests a single address.
			Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>> after = (ts, list) =>
			{
				try
				{
					this._suspendEvent = true;

					// The PT entry is built here and always listed first, so the combo has at
					// least this item even when no subunit data came back.
					var ptItem = new DataA2300Subunit() { UnitID = PT_UNIT_ID, UnitType = 0x00, };
					var pt = new { Display = "[PT]\tA2300", Value = (object)ptItem, UnitID = PT_UNIT_ID };
					var fixedItems = new[] { pt }.ToArray();

					if (!(list.Count > 0))
					{
						this.cboSubunits.DataSource = fixedItems;

						this.cboSubunits.SelectedValue = fixedItems.Select(f => f.Value).FirstOrDefault();
						this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
						this.FillDescription();
						return;
					}
					var src = list.ElementAtOrDefault(0);
					if (src == null)
					{
						this.cboSubunits.DataSource = fixedItems;

						this.cboSubunits.SelectedValue = fixedItems.Select(f => f.Value).FirstOrDefault();
						this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
						this.FillDescription();
						return;
					}
					// Module types accepted into the CT list; subunits of any other type are left
					// out.
					var validItems = new[]
						{
							ManagedSubunitType.CT3P,
							ManagedSubunitType.CT1P2F,
							ManagedSubunitType.CT1P,  ManagedSubunitType.CT1P3,
							ManagedSubunitType.CT1P3FD, ManagedSubunitType.CT1P3F,
						};
					// A CT entry needs a non-null subunit record, a unit ID below 40 and an
					// accepted module type; entries are sorted by unit ID.
					var ctItems = src.Select(f => new {
																Module = SubunitTypeTranslater.GetProductType(f.UnitType),
																Value = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, src),
																f.UnitID, f.UnitType })
								.Where(f => f.Value != null)
								.Where(f => f.UnitID < 40)
								.Where(f => validItems.Contains(f.Module))
								.OrderBy(f => f.UnitID)
								.Select(f => new { Display = f.Value.FullName, Value = (object)f.Value, f.UnitID })
								.ToList();
					// A previously selected CT that is missing from the new list is kept as an
					// "Invalid Module" entry, so the user's choice is not silently replaced.
					if (this._selectedUnit != null && this._selectedUnit.UnitID != PT_UNIT_ID
						&& ctItems.All(f => f.UnitID != this._selectedUnit.UnitID))
						ctItems.Add(new { Display = string.Format("[{0}]\tInvalid Module", this._selectedUnit.UnitID), Value = (object)this._selectedUnit, this._selectedUnit.UnitID });

					var prev = this.cboSubunits.SelectedValue as DataA2300Subunit;
					var finalItems = fixedItems.Concat(ctItems).ToArray();
					// Matching is by unit ID because the rebuilt list holds new subunit objects;
					// with no match the first item, the PT entry, is selected.
					var selected = finalItems.Select(f => f.Value as DataA2300Subunit).FirstOrDefault(f => prev != null && f != null && prev.UnitID == f.UnitID);

					this.cboSubunits.DataSource = finalItems;
					this.cboSubunits.SelectedValue = selected ?? finalItems.Select(f => f.Value).FirstOrDefault();
					this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit ?? ptItem;
					this.FillDescription();
				}
				finally
				{
					this._suspendEvent = false;
				}

				// Called after _suspendEvent is cleared, so anything it changes reaches the event
				// handlers normally.
				if (additional != null) additional();
			};
			lock (this._syncObject)
			{
				var addrList = new List<string>(); addrList.Add(this._ipAddress);
				WatchableEx.RefreshManually<List<ItemA2300SubunitStateInfo>>(addrList, GetLambdaSubunitStates, after, true);
			}
		}

		#endregion
		//====================================================================================================
		#region Chart Handling

		private void InitializeChart()
		{
			var cht = this.chtTime;
			cht.Legends[0].CellColumns.Clear(); // Legend for show/hide series.

			foreach (var area in cht.ChartAreas)
			{
				area.AxisX.Minimum = 0;
				area.AxisX.Maximum = MAXIMUM_X;
				area.AxisX.LineColor = Color.DarkGray;
				area.AxisX.MajorTickMark.Interval = INTERVAL_GRID;
				area.AxisX.MajorTickMark.Size = 0.5f;
				area.AxisX.MajorTickMark.LineColor = Color.DarkGray;
				area.AxisX.MajorGrid.Interval = INTERVAL_TICK;
				area.AxisX.MajorGrid.LineColor = Color.Silver;
				area.AxisX.LabelStyle.Interval = INTERVAL_GRID;
				area.AxisX.LabelAutoFitMaxFontSize = 8;
				area.AxisX.LabelAutoFitMinFontSize = 8;
				area.AxisX.ScrollBar.BackColor = Color.White;
				area.AxisX.ScrollBar.ButtonColor = Color.WhiteSmoke;
				area.AxisX.ScrollBar.LineColor = Color.DarkGray;
				area.AxisX.IsMarksNextToAxis = false;

				area.AxisY.Crossing = 0;
				area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
				area.AxisY.LineColor = Color.DarkGray;
				area.AxisY.MajorTickMark.Size = 0.5f;
				area.AxisY.MajorTickMark.LineColor = Color.DarkGray;
				area.AxisY.MajorGrid.LineColor = Color.Silver;
				area.AxisY.LabelStyle.Format = "F3";
				area.AxisY.LabelAutoFitMaxFontSize = 8;
				area.AxisY.LabelAutoFitMinFontSize = 8;
				area.AxisY.ScaleView.SmallScrollMinSize = 0.1;
				area.AxisY.ScrollBar.BackColor = Color.White;
				area.AxisY.ScrollBar.ButtonColor = Color.WhiteSmoke;
				area.AxisY.ScrollBar.LineColor = Color.DarkGray;
				area.AxisY.IsMarksNextToAxis = false;
				area.AxisY.Crossing = 0;

				area.CursorY.Interval = 0.1;
				area.CursorY.IntervalOffset = 0.1;
				area.CursorY.IsUserSelectionEnabled = true;

				area.CursorX.IsUserSelectionEnabled = false;
			}

			for (int i = 0; i < cht.Series.Count; i++)
			{
				var series = cht.Series[i];
				series.Color = COLOR_LIST[i % COLOR_LIST.Length];
				series.BorderWidth = 3;
			}
		}

		private void FillChart()
		{
			var cht = this.chtTime;

			cht.Series[0].Points.Clear();
			cht.Series[1].Points.Clear();
			cht.Series[2].Points.Clear();
			cht.Series[3].Points.Clear();
			cht.Series[4].Points.Clear();
			cht.Series[5].Points.Clear();

			// A unit ID of 40 or less splits the chart into two 42 % areas with the current area
			// shown. Otherwise, as for the PT entry, the voltage area takes 88 % of the height.
			if (this._selectedUnit != null && this._selectedUnit.UnitID <= 40)
			{
				cht.ChartAreas[0].Position = new ElementPosition(1, 11, 98, 42);
				cht.ChartAreas[1].Position = new ElementPosition(1, 57, 98, 42);

				cht.ChartAreas[1].Visible = true;
				cht.Titles[1].Visible = true;
			}
			else
			{
				cht.ChartAreas[0].Position = new ElementPosition(1, 11, 98, 88);
				cht.ChartAreas[1].Visible = false;
				cht.Titles[1].Visible = false;
			}

			if (this._innerData == null) return;

			// Points are right-aligned so the newest sits at X = 239: with 10 samples, X runs from
			// 230 to 239.
			var startIndex = MAXIMUM_X - this._innerData.Count;
			for (int i = 0; i < this._innerData.Count; i++)
			{
				var data = this._innerData.ElementAtOrDefault(i);
				if (data == null) continue;

				// Replaced in the stored sample so the CT lookup below never works on a null list.
				if (data.ListCT == null) data.ListCT = new List<TrendRmsItem>();

				var pt = data.PT ?? new TrendRmsItem();
				// NaN readings become empty points, which leaves gaps in the line instead of
				// plotting NaN.
				cht.Series[0].Points.Add(new DataPoint(startIndex + i, pt.A) { IsEmpty = float.IsNaN(pt.A) });
				cht.Series[1].Points.Add(new DataPoint(startIndex + i, pt.B) { IsEmpty = float.IsNaN(pt.B) });
				cht.Series[2].Points.Add(new DataPoint(startIndex + i, pt.C) { IsEmpty = float.IsNaN(pt.C) });

				if (this._selectedUnit != null && this._selectedUnit.UnitID <= 40)
				{
					// The CT reading is found by the selected unit ID in each sample; when it is
					// absent, a blank TrendRmsItem is drawn instead.
					var ct = data.ListCT.FirstOrDefault(f => f.UnitID == this._selectedUnit.UnitID) ?? new TrendRmsItem();
					cht.Series[3].Points.Add(new DataPoint(startIndex + i, ct.A) { IsEmpty = float.IsNaN(ct.A) });
					cht.Series[4].Points.Add(new DataPoint(startIndex + i, ct.B) { IsEmpty = float.IsNaN(ct.B) });
					cht.Series[5].Points.Add(new DataPoint(startIndex + i, ct.C) { IsEmpty = float.IsNaN(ct.C) });
				}
			}

			AdjustChart();
		}

		private void AdjustChart()
		{
			var cht = this.chtTime;
			if (this._isAutoHeight)
			{
				// In auto mode each area takes the smallest step whose four divisions cover the
				// largest absolute value in its series. A 230 V peak fails 50 (200) and takes 100,
				// giving 0–400; anything above 40000 stays at 10000. Series hidden by SetVisible
				// still count, because their points remain.
				var vList = cht.Series
							.Where(f => f.ChartArea == cht.ChartAreas[0].Name)
							.SelectMany(f => f.Points)
							.SelectMany(f => f.YValues)
							.Select(f => f > 0 ? f : -f)
							.ToList();
				if (vList.Count > 0)
				{
					var vWhich = SCALES.Where(f => f * 4 >= vList.Max()).ToList();
					this._deltaY1 = (vWhich.Count > 0) ? vWhich.Min() : SCALES.Max();
					// The scale combos are disabled in auto mode, so this update is ignored by
					// their handlers.
					this.cboVScale.SelectedValue = this._deltaY1;
				}

				var iList = cht.Series
							.Where(f => f.ChartArea == cht.ChartAreas[1].Name)
							.SelectMany(f => f.Points)
							.SelectMany(f => f.YValues)
							.Select(f => f > 0 ? f : -f)
							.ToList();
				// With no current points, as when the PT entry is selected, the current step keeps
				// its previous value.
				if (iList.Count > 0)
				{
					var iWhich = SCALES.Where(f => f * 4 >= iList.Max()).ToList();
					this._deltaY2 = (iWhich.Count > 0) ? iWhich.Min() : SCALES.Max();
					this.cboIScale.SelectedValue = this._deltaY2;
				}
			}

			// Applied in both modes, so a manual step chosen in a combo takes effect here.
			cht.ChartAreas[0].AxisY.Maximum = 4 * this._deltaY1;
			cht.ChartAreas[0].AxisY.Minimum = 0;
			cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
			cht.ChartAreas[0].AxisY.Interval = this._deltaY1;

			cht.ChartAreas[1].AxisY.Maximum = 4 * this._deltaY2;
			cht.ChartAreas[1].AxisY.Minimum = 0;
			cht.ChartAreas[1].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
			cht.ChartAreas[1].AxisY.Interval = this._deltaY2;
		}

		private void ClearChart()
		{
			var cht = this.chtTime;
			// Only the series points are cleared; _innerData, the axes and the area layout stay as
			// they were.
			this.InvokeLocal(() =>
				{
					cht.Series[0].Points.Clear();
					cht.Series[1].Points.Clear();
					cht.Series[2].Points.Clear();
					cht.Series[3].Points.Clear();
					cht.Series[4].Points.Clear();
					cht.Series[5].Points.Clear();
				});
		}

		#endregion
		//====================================================================================================
		#region Miscellaneous

		private void FillDescription()
		{
			if (this._selectedUnit == null) { this.usGroup.Text = string.Empty; this.usGroupUnits.Text = string.Empty; return; }

			this.usGroup.Text = this._selectedUnit.Description ?? string.Empty;
			this.usGroupUnits.Text = this._selectedUnit.DescriptionAlter ?? string.Empty;
		}
		/// <summary>
		/// Request delegate handed to WatchableEx.RefreshManually; it treats the connection it is
		/// given as an A2300Device.
		/// </summary>
		private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
		{
			var device = (A2300Device)d;
			return device.GetAdvancedSubunitStateInfoList();
		}

		#endregion
		//====================================================================================================
		#region Event Handler

		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (this._syncObject)
			{
				// The control can close itself only when hosted directly in a Panel; under any
				// other parent the click does nothing.
				var parent = this.Parent as Panel; if (parent == null) return;

				parent.Controls.Remove(this);
				this.Dispose();
			}
		}

		private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this._suspendEvent) return;

			var unit = this.cboSubunits.SelectedValue as DataA2300Subunit;
			// Compared by reference; the rebuilt list from AssignSubunits holds new objects, but
			// those rebuilds happen with _suspendEvent set.
			if (unit == this._selectedUnit) return;

			this._selectedUnit = unit;

			this.FillDescription();

			// Resets zoom on the current area, whose values depend on which unit is shown.
			this.chtTime.ChartAreas[1].AxisY.ScaleView.ZoomReset(int.MaxValue);

			// Polls at once so the new layout appears without waiting for the timer; FillChart
			// rebuilds the CT series for the new unit from the stored history.
			this.RefreshMany();
		}

		// 화면 변경.

		private void cbVTotal_CheckedChanged(object sender, EventArgs e)
		{
			// Each phase box whose state actually changes raises its own handler, which updates
			// one series.
			this.cbVPhaseA.Checked = this.cbVPhaseB.Checked = this.cbVPhaseC.Checked = this.cbVTotal.Checked;
		}

		private void cbVPhaseA_CheckedChanged(object sender, EventArgs e)
		{
			this.SetVisible(0, this.cbVPhaseA.Checked);
		}

		private void cbVPhaseB_CheckedChanged(object sender, EventArgs e)
		{
			this.SetVisible(1, this.cbVPhaseB.Checked);
		}

		private void cbVPhaseC_CheckedChanged(object sender, EventArgs e)
		{
			this.SetVisible(2, this.cbVPhaseC.Checked);
		}

		private void cbITotal_CheckedChanged(object sender, EventArgs e)
		{
			this.cbIPhaseA.Checked = this.cbIPhaseB.Checked = this.cbIPhaseC.Checked = this.cbITotal.Checked;
		}

		private void cbIPhaseA_CheckedChanged(object sender, EventArgs e)
		{
			this.SetVisible(3, this.cbIPhaseA.Checked);
		}

		private void cbIPhaseB_CheckedChanged(object sender, EventArgs e)
		{
			this.SetVisible(4, this.cbIPhaseB.Checked);
		}

		private void cbIPhaseC_CheckedChanged(object sender, EventArgs e)
		{
			this.SetVisible(5, this.cbIPhaseC.Checked);
		}

		/// <summary>
		/// Hides a series by drawing it with zero width, so its points remain and auto scaling
		/// still counts them. Indexes 0–2 are the voltage phases and 3–5 the current phases.
		/// </summary>
		private void SetVisible(int index, bool @checked)
		{
			this.chtTime.Series[index].BorderWidth = @checked ? 3 : 0;
		}

		private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			// The spinner is shown only while automatic polling is on. At 250 ms a tick can come
			// before the last poll has finished; RefreshMany then skips it.
			this.userLoading1.Visible = this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
		}

		private void timUpdate_Tick(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		private void chtTime_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Recomputes the steps in auto mode, or reapplies the current manual ones, right away
		/// instead of waiting for the next sample.
		/// </summary>
		private void cbAutoScale_CheckedChanged(object sender, EventArgs e)
		{
			this._isAutoHeight = this.cbAutoScale.Checked;
			this.cboVScale.Enabled = this.cboIScale.Enabled = !this.cbAutoScale.Checked;
			this.AdjustChart();
		}

		private void cboVScale_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo is disabled in auto mode, which keeps selections made by AdjustChart from
			// overwriting the delta.
			if (!this.cboVScale.Enabled) return;
			if (this.cboVScale.SelectedValue is double)
			{
				this._deltaY1 = (double)this.cboVScale.SelectedValue;
				this.AdjustChart();
			}
		}

		private void cboIScale_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.cboIScale.Enabled) return;
			if (this.cboIScale.SelectedValue is double)
			{
				this._deltaY2 = (double)this.cboIScale.SelectedValue;
				this.AdjustChart();
			}
		}

		private void cboVScale_EnabledChanged(object sender, EventArgs e)
		{
			// Greys the text while disabled, i.e. while auto scale is on.
			this.cboVScale.ForeColor = cboVScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
		}

		private void cboIScale_EnabledChanged(object sender, EventArgs e)
		{
			this.cboIScale.ForeColor = cboIScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
		}

		#endregion
		//====================================================================================================
		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ChartArea2 aligns its plot with ChartArea1. Series 1–3 go to the voltage area and 4–6 to
		/// the current area, and the order they are added sets the indexes used across the control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ChartArea chartArea1 = new ChartArea();
			ChartArea chartArea2 = new ChartArea();
			Legend legend1 = new Legend();
			Series series1 = new Series();
			Series series2 = new Series();
			Series series3 = new Series();
			Series series4 = new Series();
			Series series5 = new Series();
			Series series6 = new Series();
			Title title1 = new Title();
			Title title2 = new Title();
			this.cboSubunits = new ComboBox();
			this.cbVTotal = new CheckBox();
			this.cbITotal = new CheckBox();
			this.cbVPhaseA = new CheckBox();
			this.cbVPhaseB = new CheckBox();
			this.cbVPhaseC = new CheckBox();
			this.cbIPhaseA = new CheckBox();
			this.cbIPhaseB = new CheckBox();
			this.cbIPhaseC = new CheckBox();
			this.timUpdate = new System.Windows.Forms.Timer(this.components);
			this.cbAutoRefresh = new CheckBox();
			this.pWaveform = new Panel();
			this.chtTime = new Chart();
			this.userLoading1 = new UserLoading();
			this.userShapeSplit1 = new UserShapeSplit(this.components);
			this.usCurrIPAddr = new UserTextBox(this.components);
			this.userShape3 = new UserShape(this.components);
			this.ubClose = new UserButtonSide(this.components);
			this.usRight = new UserShape(this.components);
			this.usLeft = new UserShape(this.components);
			this.usTop = new UserShape(this.components);
			this.usBottom = new UserShape(this.components);
			this.usScaleUnit = new UserShape(this.components);
			this.cboIScale = new ComboBox();
			this.cboVScale = new ComboBox();
			this.cbAutoScale = new CheckBox();
			this.usGroup = new UserShape(this.components);
			this.usGroupUnits = new UserShape(this.components);
			this.pWaveform.SuspendLayout();
			((ISupportInitialize)(this.chtTime)).BeginInit();
			this.SuspendLayout();
			// 
			// cboSubunits
			// 
			this.cboSubunits.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSubunits.FlatStyle = FlatStyle.System;
			this.cboSubunits.FormattingEnabled = true;
			this.cboSubunits.ItemHeight = 17;
			this.cboSubunits.Location = new Point(77, 57);
			this.cboSubunits.Margin = new Padding(3, 1, 3, 1);
			this.cboSubunits.Name = "cboSubunits";
			this.cboSubunits.Size = new Size(160, 23);
			this.cboSubunits.TabIndex = 7;
			this.cboSubunits.SelectedIndexChanged += new EventHandler(this.cboSubunits_SelectedIndexChanged);
			// 
			// cbVTotal
			// 
			this.cbVTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbVTotal.AutoSize = true;
			this.cbVTotal.BackColor = SystemColors.Window;
			this.cbVTotal.Checked = true;
			this.cbVTotal.CheckState = CheckState.Checked;
			this.cbVTotal.Font = new Font("Segoe UI", 8F);
			this.cbVTotal.Location = new Point(413, 57);
			this.cbVTotal.Margin = new Padding(3, 1, 3, 1);
			this.cbVTotal.MaximumSize = new Size(83, 23);
			this.cbVTotal.MinimumSize = new Size(83, 23);
			this.cbVTotal.Name = "cbVTotal";
			this.cbVTotal.Size = new Size(83, 23);
			this.cbVTotal.TabIndex = 8;
			this.cbVTotal.Text = "Voltage All";
			this.cbVTotal.UseVisualStyleBackColor = false;
			this.cbVTotal.CheckedChanged += new EventHandler(this.cbVTotal_CheckedChanged);
			// 
			// cbITotal
			// 
			this.cbITotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbITotal.AutoSize = true;
			this.cbITotal.BackColor = SystemColors.Window;
			this.cbITotal.Checked = true;
			this.cbITotal.CheckState = CheckState.Checked;
			this.cbITotal.Font = new Font("Segoe UI", 8F);
			this.cbITotal.Location = new Point(413, 82);
			this.cbITotal.Margin = new Padding(3, 1, 3, 1);
			this.cbITotal.MaximumSize = new Size(83, 23);
			this.cbITotal.MinimumSize = new Size(83, 23);
			this.cbITotal.Name = "cbITotal";
			this.cbITotal.Size = new Size(83, 23);
			this.cbITotal.TabIndex = 12;
			this.cbITotal.Text = "Current All";
			this.cbITotal.UseVisualStyleBackColor = false;
			this.cbITotal.CheckedChanged += new EventHandler(this.cbITotal_CheckedChanged);
			// 
			// cbVPhaseA
			// 
			this.cbVPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbVPhaseA.AutoSize = true;
			this.cbVPhaseA.BackColor = SystemColors.Window;
			this.cbVPhaseA.Checked = true;
			this.cbVPhaseA.CheckState = CheckState.Checked;
			this.cbVPhaseA.Font = new Font("Segoe UI", 8F);
			this.cbVPhaseA.Location = new Point(502, 57);
			this.cbVPhaseA.Margin = new Padding(3, 1, 3, 1);
			this.cbVPhaseA.MaximumSize = new Size(45, 23);
			this.cbVPhaseA.MinimumSize = new Size(45, 23);
			this.cbVPhaseA.Name = "cbVPhaseA";
			this.cbVPhaseA.Size = new Size(45, 23);
			this.cbVPhaseA.TabIndex = 9;
			this.cbVPhaseA.Text = "V A";
			this.cbVPhaseA.UseVisualStyleBackColor = false;
			this.cbVPhaseA.CheckedChanged += new EventHandler(this.cbVPhaseA_CheckedChanged);
			// 
			// cbVPhaseB
			// 
			this.cbVPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbVPhaseB.AutoSize = true;
			this.cbVPhaseB.BackColor = SystemColors.Window;
			this.cbVPhaseB.Checked = true;
			this.cbVPhaseB.CheckState = CheckState.Checked;
			this.cbVPhaseB.Font = new Font("Segoe UI", 8F);
			this.cbVPhaseB.Location = new Point(553, 57);
			this.cbVPhaseB.Margin = new Padding(3, 1, 3, 1);
			this.cbVPhaseB.MaximumSize = new Size(45, 23);
			this.cbVPhaseB.MinimumSize = new Size(45, 23);
			this.cbVPhaseB.Name = "cbVPhaseB";
			this.cbVPhaseB.Size = new Size(45, 23);
			this.cbVPhaseB.TabIndex = 10;
			this.cbVPhaseB.Text = "V B";
			this.cbVPhaseB.UseVisualStyleBackColor = false;
			this.cbVPhaseB.CheckedChanged += new EventHandler(this.cbVPhaseB_CheckedChanged);
			// 
			// cbVPhaseC
			// 
			this.cbVPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbVPhaseC.AutoSize = true;
			this.cbVPhaseC.BackColor = SystemColors.Window;
			this.cbVPhaseC.Checked = true;
			this.cbVPhaseC.CheckState = CheckState.Checked;
			this.cbVPhaseC.Font = new Font("Segoe UI", 8F);
			this.cbVPhaseC.Location = new Point(604, 57);
			this.cbVPhaseC.Margin = new Padding(3, 1, 3, 1);
			this.cbVPhaseC.MaximumSize = new Size(45, 23);
			this.cbVPhaseC.MinimumSize = new Size(45, 23);
			this.cbVPhaseC.Name = "cbVPhaseC";
			this.cbVPhaseC.Size = new Size(45, 23);
			this.cbVPhaseC.TabIndex = 11;
			this.cbVPhaseC.Text = "V C";
			this.cbVPhaseC.UseVisualStyleBackColor = false;
			this.cbVPhaseC.CheckedChanged += new EventHandler(this.cbVPhaseC_CheckedChanged);
			// 
			// cbIPhaseA
			// 
			this.cbIPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbIPhaseA.AutoSize = true;
			this.cbIPhaseA.BackColor = SystemColors.Window;
			this.cbIPhaseA.Checked = true;
			this.cbIPhaseA.CheckState = CheckState.Checked;
			this.cbIPhaseA.Font = new Font("Segoe UI", 8F);
			this.cbIPhaseA.Location = new Point(502, 82);
			this.cbIPhaseA.Margin = new Padding(3, 1, 3, 1);
			this.cbIPhaseA.MaximumSize = new Size(45, 23);
			this.cbIPhaseA.MinimumSize = new Size(45, 23);
			this.cbIPhaseA.Name = "cbIPhaseA";
			this.cbIPhaseA.Size = new Size(45, 23);
			this.cbIPhaseA.TabIndex = 13;
			this.cbIPhaseA.Text = "I A";
			this.cbIPhaseA.UseVisualStyleBackColor = false;
			this.cbIPhaseA.CheckedChanged += new EventHandler(this.cbIPhaseA_CheckedChanged);
			// 
			// cbIPhaseB
			// 
			this.cbIPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbIPhaseB.AutoSize = true;
			this.cbIPhaseB.BackColor = SystemColors.Window;
			this.cbIPhaseB.Checked = true;
			this.cbIPhaseB.CheckState = CheckState.Checked;
			this.cbIPhaseB.Font = new Font("Segoe UI", 8F);
			this.cbIPhaseB.Location = new Point(553, 82);
			this.cbIPhaseB.Margin = new Padding(3, 1, 3, 1);
			this.cbIPhaseB.MaximumSize = new Size(45, 23);
			this.cbIPhaseB.MinimumSize = new Size(45, 23);
			this.cbIPhaseB.Name = "cbIPhaseB";
			this.cbIPhaseB.Size = new Size(45, 23);
			this.cbIPhaseB.TabIndex = 14;
			this.cbIPhaseB.Text = "I B";
			this.cbIPhaseB.UseVisualStyleBackColor = false;
			this.cbIPhaseB.CheckedChanged += new EventHandler(this.cbIPhaseB_CheckedChanged);
			// 
			// cbIPhaseC
			// 
			this.cbIPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbIPhaseC.AutoSize = true;
			this.cbIPhaseC.BackColor = SystemColors.Window;
			this.cbIPhaseC.Checked = true;
			this.cbIPhaseC.CheckState = CheckState.Checked;
			this.cbIPhaseC.Font = new Font("Segoe UI", 8F);
			this.cbIPhaseC.Location = new Point(604, 82);
			this.cbIPhaseC.Margin = new Padding(3, 1, 3, 1);
			this.cbIPhaseC.MaximumSize = new Size(45, 23);
			this.cbIPhaseC.MinimumSize = new Size(45, 23);
			this.cbIPhaseC.Name = "cbIPhaseC";
			this.cbIPhaseC.Size = new Size(45, 23);
			this.cbIPhaseC.TabIndex = 15;
			this.cbIPhaseC.Text = "I C";
			this.cbIPhaseC.UseVisualStyleBackColor = false;
			this.cbIPhaseC.CheckedChanged += new EventHandler(this.cbIPhaseC_CheckedChanged);
			// 
			// timUpdate
			// 
			this.timUpdate.Interval = 250;
			this.timUpdate.Tick += new EventHandler(this.timUpdate_Tick);
			// 
			// cbAutoRefresh
			// 
			this.cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cbAutoRefresh.AutoSize = true;
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = CheckState.Checked;
			this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
			this.cbAutoRefresh.Location = new Point(596, 556);
			this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
			this.cbAutoRefresh.MinimumSize = new Size(0, 23);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new Size(91, 23);
			this.cbAutoRefresh.TabIndex = 23;
			this.cbAutoRefresh.Text = "Auto-Polling";
			this.cbAutoRefresh.UseVisualStyleBackColor = true;
			this.cbAutoRefresh.CheckedChanged += new EventHandler(this.cbAutoRefresh_CheckedChanged);
			// 
			// pWaveform
			// 
			this.pWaveform.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pWaveform.BackColor = SystemColors.ActiveBorder;
			this.pWaveform.Controls.Add(this.chtTime);
			this.pWaveform.Location = new Point(13, 109);
			this.pWaveform.Name = "pWaveform";
			this.pWaveform.Padding = new Padding(1);
			this.pWaveform.Size = new Size(674, 440);
			this.pWaveform.TabIndex = 1;
			// 
			// chtTime
			// 
			chartArea1.AxisX.TitleFont = new Font("Segoe UI", 9F);
			chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 9F);
			chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
			chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 9F);
			chartArea1.BackColor = Color.Transparent;
			chartArea1.Name = "ChartArea1";
			chartArea1.Position.Auto = false;
			chartArea1.Position.Height = 42F;
			chartArea1.Position.Width = 98F;
			chartArea1.Position.X = 1F;
			chartArea1.Position.Y = 11F;
			chartArea2.AlignmentStyle = AreaAlignmentStyles.PlotPosition;
			chartArea2.AlignWithChartArea = "ChartArea1";
			chartArea2.Name = "ChartArea2";
			chartArea2.Position.Auto = false;
			chartArea2.Position.Height = 42F;
			chartArea2.Position.Width = 98F;
			chartArea2.Position.X = 1F;
			chartArea2.Position.Y = 57F;
			this.chtTime.ChartAreas.Add(chartArea1);
			this.chtTime.ChartAreas.Add(chartArea2);
			this.chtTime.Dock = DockStyle.Fill;
			legend1.Docking = Docking.Top;
			legend1.Font = new Font("Segoe UI", 8F);
			legend1.HeaderSeparator = LegendSeparatorStyle.Line;
			legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
			legend1.IsTextAutoFit = false;
			legend1.Name = "Legend1";
			legend1.Position.Auto = false;
			legend1.Position.Height = 6F;
			legend1.Position.Width = 98F;
			legend1.Position.X = 1F;
			legend1.Position.Y = 1F;
			legend1.TitleFont = new Font("Segoe UI", 8F);
			this.chtTime.Legends.Add(legend1);
			this.chtTime.Location = new Point(1, 1);
			this.chtTime.Name = "chtTime";
			this.chtTime.Palette = ChartColorPalette.None;
			series1.BorderWidth = 3;
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Line;
			series1.Font = new Font("Segoe UI", 8F);
			series1.Legend = "Legend1";
			series1.Name = "V A";
			series2.BorderWidth = 3;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = SeriesChartType.Line;
			series2.Font = new Font("Segoe UI", 8F);
			series2.Legend = "Legend1";
			series2.Name = "V B";
			series3.BorderWidth = 3;
			series3.ChartArea = "ChartArea1";
			series3.ChartType = SeriesChartType.Line;
			series3.Font = new Font("Segoe UI", 8F);
			series3.Legend = "Legend1";
			series3.Name = "V C";
			series4.BorderWidth = 3;
			series4.ChartArea = "ChartArea2";
			series4.ChartType = SeriesChartType.Line;
			series4.Font = new Font("Segoe UI", 8F);
			series4.Legend = "Legend1";
			series4.Name = "I A";
			series5.BorderWidth = 3;
			series5.ChartArea = "ChartArea2";
			series5.ChartType = SeriesChartType.Line;
			series5.Font = new Font("Segoe UI", 8F);
			series5.Legend = "Legend1";
			series5.Name = "I B";
			series6.BorderWidth = 3;
			series6.ChartArea = "ChartArea2";
			series6.ChartType = SeriesChartType.Line;
			series6.Font = new Font("Segoe UI", 8F);
			series6.Legend = "Legend1";
			series6.Name = "I C";
			this.chtTime.Series.Add(series1);
			this.chtTime.Series.Add(series2);
			this.chtTime.Series.Add(series3);
			this.chtTime.Series.Add(series4);
			this.chtTime.Series.Add(series5);
			this.chtTime.Series.Add(series6);
			this.chtTime.Size = new Size(672, 438);
			this.chtTime.TabIndex = 0;
			this.chtTime.Text = "chart1";
			title1.Alignment = ContentAlignment.MiddleRight;
			title1.Font = new Font("Segoe UI", 8F);
			title1.Name = "Title1";
			title1.Position.Auto = false;
			title1.Position.Height = 4F;
			title1.Position.Width = 98F;
			title1.Position.X = 1F;
			title1.Position.Y = 8F;
			title1.Text = "Voltage [V]";
			title2.Alignment = ContentAlignment.MiddleRight;
			title2.Font = new Font("Segoe UI", 8F);
			title2.Name = "Title2";
			title2.Position.Auto = false;
			title2.Position.Height = 4F;
			title2.Position.Width = 98F;
			title2.Position.X = 1F;
			title2.Position.Y = 54F;
			title2.Text = "Current [A]";
			this.chtTime.Titles.Add(title1);
			this.chtTime.Titles.Add(title2);
			this.chtTime.MouseClick += new MouseEventHandler(this.chtTime_MouseClick);
			// 
			// userLoading1
			// 
			this.userLoading1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.userLoading1.ForeColor = Color.Gray;
			this.userLoading1.IsActive = true;
			this.userLoading1.Location = new Point(568, 556);
			this.userLoading1.Margin = new Padding(3, 3, 0, 3);
			this.userLoading1.Name = "userLoading1";
			this.userLoading1.RadiusInner = 6;
			this.userLoading1.RadiusOuter = 8;
			this.userLoading1.Size = new Size(25, 23);
			this.userLoading1.SpokeCount = 11;
			this.userLoading1.SpokeThickness = 3;
			this.userLoading1.TabIndex = 24;
			this.userLoading1.Text = "loadingCircle1";
			this.userLoading1.Visible = false;
			// 
			// userShapeSplit1
			// 
			this.userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShapeSplit1.Inflation = new Padding(1, 4, 1, 3);
			this.userShapeSplit1.Location = new Point(13, 57);
			this.userShapeSplit1.Margin = new Padding(23, 1, 3, 1);
			this.userShapeSplit1.MaximumRatio = 0.9F;
			this.userShapeSplit1.Name = "userShapeSplit1";
			this.userShapeSplit1.Offset = new Point(0, 1);
			this.userShapeSplit1.Size = new Size(58, 23);
			this.userShapeSplit1.TabIndex = 6;
			this.userShapeSplit1.Text = "Waveform Selection";
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = SystemColors.Window;
			this.usCurrIPAddr.BorderCorner = 0;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
			this.usCurrIPAddr.Location = new Point(77, 32);
			this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
			this.usCurrIPAddr.Size = new Size(110, 23);
			this.usCurrIPAddr.TabIndex = 5;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.userShape3.Location = new Point(13, 32);
			this.userShape3.Margin = new Padding(3, 1, 3, 1);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new Point(1, 0);
			this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
			this.userShape3.Size = new Size(68, 23);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "IP address";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.Silver;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.ubClose.ForeColor = Color.Gray;
			this.ubClose.Location = new Point(681, 5);
			this.ubClose.Margin = new Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 20;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "X";
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.ubClose_Click);
			// 
			// usRight
			// 
			this.usRight.Alignment = StringAlignment.Far;
			this.usRight.AllowNarrowSetWidth = true;
			this.usRight.BorderCorner = 0;
			this.usRight.CustomObject = null;
			this.usRight.DefaultText = "";
			this.usRight.Dock = DockStyle.Right;
			this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usRight.Location = new Point(690, 25);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Shape = UserShape.ShapeType.LabelRight;
			this.usRight.Size = new Size(10, 560);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Alignment = StringAlignment.Far;
			this.usLeft.AllowNarrowSetWidth = true;
			this.usLeft.BorderCorner = 0;
			this.usLeft.CustomObject = null;
			this.usLeft.DefaultText = "";
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usLeft.Location = new Point(0, 25);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
			this.usLeft.Size = new Size(10, 560);
			this.usLeft.TabIndex = 1;
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.AllowNarrowSetWidth = true;
			this.usTop.BackColor = Color.Silver;
			this.usTop.BorderCorner = 0;
			this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
			this.usTop.CustomObject = null;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(6, 0);
			this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
			this.usTop.Size = new Size(700, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "RMS Data Trend [0.5s]";
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColor = Color.Silver;
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.Location = new Point(0, 585);
			this.usBottom.Margin = new Padding(0, 3, 0, 0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-12, -1);
			this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
			this.usBottom.Size = new Size(700, 15);
			this.usBottom.TabIndex = 2;
			// 
			// usScaleUnit
			// 
			this.usScaleUnit.Alignment = StringAlignment.Near;
			this.usScaleUnit.AllowGrayscaleWhenDisabled = true;
			this.usScaleUnit.AllowNarrowSetWidth = true;
			this.usScaleUnit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.usScaleUnit.CustomObject = null;
			this.usScaleUnit.Location = new Point(663, 32);
			this.usScaleUnit.Margin = new Padding(3, 1, 3, 1);
			this.usScaleUnit.Name = "usScaleUnit";
			this.usScaleUnit.Offset = new Point(1, 0);
			this.usScaleUnit.Shape = UserShape.ShapeType.LabelUnderline;
			this.usScaleUnit.Size = new Size(24, 22);
			this.usScaleUnit.TabIndex = 33;
			this.usScaleUnit.Text = "/ div";
			// 
			// cboIScale
			// 
			this.cboIScale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cboIScale.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboIScale.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboIScale.FlatStyle = FlatStyle.System;
			this.cboIScale.FormattingEnabled = true;
			this.cboIScale.ItemHeight = 16;
			this.cboIScale.Location = new Point(582, 32);
			this.cboIScale.Name = "cboIScale";
			this.cboIScale.Size = new Size(75, 22);
			this.cboIScale.TabIndex = 32;
			this.cboIScale.SelectedIndexChanged += new EventHandler(this.cboIScale_SelectedIndexChanged);
			this.cboIScale.EnabledChanged += new EventHandler(this.cboIScale_EnabledChanged);
			// 
			// cboVScale
			// 
			this.cboVScale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cboVScale.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboVScale.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboVScale.FlatStyle = FlatStyle.System;
			this.cboVScale.FormattingEnabled = true;
			this.cboVScale.ItemHeight = 16;
			this.cboVScale.Location = new Point(501, 32);
			this.cboVScale.Name = "cboVScale";
			this.cboVScale.Size = new Size(75, 22);
			this.cboVScale.TabIndex = 31;
			this.cboVScale.SelectedIndexChanged += new EventHandler(this.cboVScale_SelectedIndexChanged);
			this.cboVScale.EnabledChanged += new EventHandler(this.cboVScale_EnabledChanged);
			// 
			// cbAutoScale
			// 
			this.cbAutoScale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.cbAutoScale.BackColor = SystemColors.Window;
			this.cbAutoScale.Font = new Font("Segoe UI", 8F);
			this.cbAutoScale.Location = new Point(413, 32);
			this.cbAutoScale.Name = "cbAutoScale";
			this.cbAutoScale.Size = new Size(80, 23);
			this.cbAutoScale.TabIndex = 30;
			this.cbAutoScale.Text = "Auto Scale";
			this.cbAutoScale.TextAlign = ContentAlignment.BottomLeft;
			this.cbAutoScale.UseCompatibleTextRendering = true;
			this.cbAutoScale.UseVisualStyleBackColor = false;
			this.cbAutoScale.CheckedChanged += new EventHandler(this.cbAutoScale_CheckedChanged);
			// 
			// usGroup
			// 
			this.usGroup.Alignment = StringAlignment.Far;
			this.usGroup.AllowNarrowSetWidth = true;
			this.usGroup.BorderCorner = 0;
			this.usGroup.CustomMode = UserShape.CustomModeType.Mode1;
			this.usGroup.CustomObject = null;
			this.usGroup.DefaultText = "";
			this.usGroup.Enabled = false;
			this.usGroup.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usGroup.ForeColor = Color.Gray;
			this.usGroup.Location = new Point(13, 82);
			this.usGroup.Margin = new Padding(1);
			this.usGroup.Name = "usGroup";
			this.usGroup.Shape = UserShape.ShapeType.Label;
			this.usGroup.Size = new Size(73, 16);
			this.usGroup.TabIndex = 149;
			this.usGroup.Text = "Group w —";
			// 
			// usGroupUnits
			// 
			this.usGroupUnits.Alignment = StringAlignment.Near;
			this.usGroupUnits.AllowNarrowSetWidth = true;
			this.usGroupUnits.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.usGroupUnits.BorderCorner = 0;
			this.usGroupUnits.CustomMode = UserShape.CustomModeType.Mode1;
			this.usGroupUnits.CustomObject = null;
			this.usGroupUnits.DefaultText = "";
			this.usGroupUnits.Enabled = false;
			this.usGroupUnits.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usGroupUnits.ForeColor = Color.DimGray;
			this.usGroupUnits.Location = new Point(88, 82);
			this.usGroupUnits.Margin = new Padding(1);
			this.usGroupUnits.Name = "usGroupUnits";
			this.usGroupUnits.Padding = new Padding(1);
			this.usGroupUnits.Shape = UserShape.ShapeType.Label;
			this.usGroupUnits.Size = new Size(300, 16);
			this.usGroupUnits.TabIndex = 148;
			this.usGroupUnits.Text = "[xx] [yy] [zz]";
			// 
			// ViewA2300TrendRms
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.usGroup);
			this.Controls.Add(this.usGroupUnits);
			this.Controls.Add(this.usScaleUnit);
			this.Controls.Add(this.cboIScale);
			this.Controls.Add(this.cboVScale);
			this.Controls.Add(this.cbAutoScale);
			this.Controls.Add(this.userLoading1);
			this.Controls.Add(this.pWaveform);
			this.Controls.Add(this.cbAutoRefresh);
			this.Controls.Add(this.cbITotal);
			this.Controls.Add(this.cbIPhaseC);
			this.Controls.Add(this.cbVPhaseC);
			this.Controls.Add(this.cbIPhaseB);
			this.Controls.Add(this.cbVPhaseB);
			this.Controls.Add(this.cbIPhaseA);
			this.Controls.Add(this.cbVPhaseA);
			this.Controls.Add(this.cbVTotal);
			this.Controls.Add(this.userShapeSplit1);
			this.Controls.Add(this.cboSubunits);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usBottom);
			this.Font = new Font("Segoe UI", 9F);
			this.MaximumSize = new Size(1200, 9999);
			this.MinimumSize = new Size(700, 0);
			this.Name = "ViewA2300TrendRms";
			this.Size = new Size(700, 600);
			this.pWaveform.ResumeLayout(false);
			((ISupportInitialize)(this.chtTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
