/*
 * Polls one device's event list into a grid and, for a selected event, plots three RMS series read
 * from the device. AssignMany sets the single address and resets the read position, cached events
 * and grid. RefreshMany, driven by the Refresh button or the 2000 ms timer, runs GetLambda per
 * address through WatchableEx.RefreshManually; its callback adds unseen events as rows and applies
 * the type filter. Selecting one cell whose row carries a UserIndex calls RefreshChart, which
 * reads three aggregation windows and draws them. A non-null _cts marks a refresh in progress, and
 * RenewControl recomputes the date cells when timezone data changes.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using Com.Lorrotix.A2300.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using A2300SetupManager.Util;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Rms;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Filters;

using _StringCombined = System.String;
using SysEnv = System.Environment;

namespace A2300SetupManager.View.A2300Wide
{
	[ToolboxItem(false)]
	public partial class ViewA2300MeasurementEventData : UserControl, IPollable, IReportee
	{
		#region Enums & Structures
		/// <summary>
		/// Date format used both when rows are filled and when RenewControl recomputes the local
		/// time.
		/// </summary>
		public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";
		/// <summary>
		/// {0} receives the timezone offset in minutes from the shared data of the address.
		/// </summary>
		public static readonly string FORMAT_DATE_COL_HEADER = "Date\r\nOffset= {0} [min]";
		/// <summary>
		/// Column 0 of each row holds the UserIndex tag that dvManaged_SelectionChanged reads.
		/// </summary>
		public static readonly int USER_INDEX = 0;
		/// <summary>
		/// InitializeChart gives series i the colour at i modulo 3, so series 0, 1 and 2 are black,
		/// red and blue.
		/// </summary>
		private static readonly Color[] COLOR_LIST =
		{
			Color.Black,
			Color.Red,
			Color.Blue,
		};

		/// <summary>
		/// Holds the aggregation selection and the three record indexes that GetLambdaChart reads.
		/// FillWapper attaches one only to rows whose three indexes all differ from 0xFFFF.
		/// </summary>
		private class UserIndex : IEquatable<UserIndex>
		{
			public AggregationSelection Selection { get; set; }
			public ushort IndexPre { get; set; }
			public ushort IndexData { get; set; }
			public ushort IndexPost { get; set; }

			#region IEquatable<UserIndex> member

			/// <summary>
			/// All four fields must match. Against a null _lastUserIndex it returns false, so the
			/// chart is redrawn.
			/// </summary>
			public bool Equals(UserIndex other)
			{
				if (this == null) return false;
				if (other == null) return false;
				if (!(Selection == other.Selection)) return false;
				if (!(IndexPre == other.IndexPre)) return false;
				if (!(IndexData == other.IndexData)) return false;
				if (!(IndexPost == other.IndexPost)) return false;

				return true;
			}

			#endregion
		}
		#endregion

		#region Fields
		/// <summary>
		/// Static and re-created by every constructor; FillWapper uses it to order wrappers by IP
		/// address.
		/// </summary>
		private static ComparerIPAddress _comparer;
		private DataGridViewCellStyle _styleDefault;
		/// <summary>
		/// Applied to the "rms Valid" cell of rows that have no usable chart indexes.
		/// </summary>
		private DataGridViewCellStyle _styleDefaultInvalid;
		private CancellationTokenSource _cts;
		/// <summary>
		/// Shared counter for the bottom bar, raised by event refreshes and by chart refreshes.
		/// </summary>
		private int _count = 0;
		private object _syncObject = new object();
		private ContextMenu<FilterCommon> _filterType;
		/// <summary>
		/// Holds at most one address, which AssignMany replaces.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();
		/// <summary>
		/// The last event charted; null makes the next selection redraw even for the same event.
		/// </summary>
		private UserIndex _lastUserIndex = null;
		private ushort _lastIndex = 0xFFFF;
		/// <summary>
		/// Cumulative cache of events read since the last reset. GetLambda returns this same list,
		/// so every poll hands FillWapper all cached events and FillWapper skips those already
		/// shown.
		/// </summary>
		private List<EventData> _lastEvents = new List<EventData>();
		#endregion

		#region Constructors
		public ViewA2300MeasurementEventData()
		{
			//Designer
			InitializeComponent();

			//Initialize values
			this._styleDefault = new DataGridViewCellStyle()
			{
				ForeColor = SystemColors.WindowText,
				BackColor = SystemColors.Window,
				SelectionForeColor = SystemColors.WindowText,
				SelectionBackColor = Color.Gainsboro,
			};
			this._styleDefaultInvalid = new DataGridViewCellStyle()
			{
				ForeColor = SystemColors.GrayText,
				BackColor = SystemColors.Window.BlendWith(Color.Gainsboro, 50),
				SelectionForeColor = SystemColors.GrayText,
				SelectionBackColor = Color.Gainsboro.BlendWith(Color.Silver, 50),
			};
			dvManaged.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
			dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);
			Font font = new Font(dvManaged.Font.FontFamily, 8.0f);
			colDetail.DefaultCellStyle.Font = font;
			colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			colDetail.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

			//Default Constructors
			_comparer = new ComparerIPAddress();
			InitializeChart();

			//Initialize Filters
			List<string> eventTypes = Enum.GetValues(typeof(EventType)).OfType<EventType>().Select((f) => f.ToDisplayString()).ToList();
			this._filterType = new ContextMenu<FilterCommon>();
			this._filterType.InnerControl.Width = 480;
			this._filterType.InnerControl.InitializeControls(2, eventTypes, null);
			// Only a close with CloseCalled reapplies the filter. Closing the menu any other way
			// leaves row visibility as it was.
			this._filterType.Closing += (ss, ee) =>
			{
				if (ee.CloseReason == ToolStripDropDownCloseReason.CloseCalled)
					this.FilterSpread();
			};
			this.ubFilterType.Padding = new Padding(0, 0, 5, 0);
			AResult.Try(() => this.ubFilterType.PaintCustom += new Action<UserButton, PaintEventArgs>(LocalExtensions.PaintCustomDropdown), false);

			//Initialize top
			this.usTop.Shape = UserShape.ShapeType.Custom;
			this.usTop.Padding = new Padding(0, 0, 30, 0);
			this.usTop.PaintLabelCustom = new Action<UserShape, PaintEventArgs>(LocalExtensions.PaintLabelTitle_WithSingle);

			this.userShape1.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
			this.userShape2.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;

			//Refresh (prevent refresh event call twice)
			this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
			// The manual Refresh panel is enabled only while auto-polling is off, so the timer and
			// the button are not offered together.
			this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
		}
		#endregion

		#region Properties
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			// Also shows or hides the close button, whose handler removes and disposes this view.
			set { _isUserDisposable = value; ubClose.Visible = value; }
		}
		private bool _isUserDisposable = false;
		#endregion

		#region Overrides
		/// <summary>
		/// Cancels a running refresh when a control is removed from this control's Controls
		/// collection.
		/// </summary>
		protected override void OnControlRemoved(ControlEventArgs e)
		{
			if (this._cts != null)
				if (!this._cts.IsCancellationRequested)
					this._cts.Cancel();
			base.OnControlRemoved(e);
		}
		#endregion

		#region IPollable member
		/// <summary>
		/// Returns false and leaves all state unchanged when the same single address is assigned
		/// again. Otherwise it clears the chart selection, the read position, the cache and the
		/// grid.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (new string[]{ singleAddress }.SequenceEqual(this._lastIPAddress))
				return false;

			this._lastIPAddress = new string[] { singleAddress }.ToList();
			this.usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? _StringCombined.Empty;
			this._lastUserIndex = null;
			// A refresh still running for the old address is cancelled, so it shows and stores
			// nothing, and the next RefreshMany starts a new one.
			if (this._cts != null) { this._cts.Cancel(); this._cts = null; }
			// 0xFFFF is the reset value for the read position. GetLambda moves it forward as
			// events arrive.
			this._lastIndex = 0xFFFF;
			if (this._lastEvents == null) this._lastEvents = new List<EventData>();
			else this._lastEvents.Clear();
			this.dvManaged.Rows.Clear();

			return true;
		}
		public void ApplyMany(List<string> ipAddrApply = null) { }
		public void RefreshMany()
		{
			// A non-null token source means a refresh is already running, so timer ticks and
			// clicks during it are ignored. The receive callback, or AssignMany when it cancels the
			// refresh, sets it back to null.
			if (this._cts != null)
				return;

			//Set UI
			var action = new Action(() =>
			{
				// Runs synchronously on the calling thread before the poll starts: it disables
				// Refresh and shows the spinner.
				usReset.Enabled = false;
				userLoading.Visible = true;
				_lastUserIndex = null;
			});

			//Get Values
			Action<List<Wrapper<List<EventData>>>, TimeSpan> receive = new Action<List<Wrapper<List<EventData>>>, TimeSpan>((data, ts) =>
			{
				//Update bottom message
				this.usBottom.Text = $"Refresh | #{(++this._count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

				//Set Data
				AResult.Try(() =>
				{
					// With data, new rows are inserted hidden and FilterSpread then sets their
					// visibility. An empty result resets the read position, cache and grid the
					// same way AssignMany does, but keeps the address.
					if (data.Count > 0)
					{
						this.FillWapper(data);
						this.FilterSpread();
					}
					else
					{
						_lastUserIndex = null;
						_lastIndex = 0xFFFF;
						if (_lastEvents == null) _lastEvents = new List<EventData>();
						else _lastEvents.Clear();
						dvManaged.Rows.Clear();
					}
				}, true);

				//Reset Control
				this._cts = null;
				usReset.Enabled = true;
				userLoading.Visible = false;
			});

			lock (this._syncObject)
			{
				// The token source is created before the poll begins, so any RefreshMany call
				// during the poll sees it and returns.
				this._cts = new CancellationTokenSource();
				new Task(action).RunSynchronously();
				WatchableEx.RefreshManually(this._lastIPAddress, GetLambda, this._cts.Token, receive);
			}
		}
		/// <summary>
		/// Acts only in single-address mode, for an address listed in ipAddresses that has shared
		/// data. When the timezone or summer-time flag is set, it rewrites the header and every
		/// dated row from the UTC value kept in the cell tag.
		/// </summary>
		public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
		{
			//single mode only
			if (_lastIPAddress.Count() != 1) return;

			//has item to be refreshed
			string ipAddr = _lastIPAddress.FirstOrDefault();
			if (!ipAddresses.Contains(ipAddr)) return;

			//get shared
			SharedData shared = Shared.GetData(ipAddr);
			if (shared == null) return;

			//refresh timezone column
			if (sharedDataType.HasFlag(SharedDataType.TimezoneOffset) || sharedDataType.HasFlag(SharedDataType.SummerTime))
			{
				this.colDate.HeaderText = String.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);

				foreach (DataGridViewRow row in dvManaged.Rows)
				{
					if (!(row.Cells[this.colDate.Index].Tag is DateTime))
						continue;

					DateTime refValue = (DateTime)row.Cells[this.colDate.Index].Tag;
					// Example: UTC 12:00 with an offset of 60 and a DST offset of 60 displays
					// 14:00. Rows whose date tag is not a DateTime are skipped.
					int dstOffset = (shared.DstConverter != null) ? shared.DstConverter.GetDstOffset(refValue, shared.TimezoneOffset) : 0;
					row.Cells[this.colDate.Index].Value = refValue.AddMinutes(shared.TimezoneOffset + dstOffset).ToString(FORMAT_DATE_TIME);
				}
			}
		}
		#endregion

		#region Events
		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}
		private void ubClose_Click(object sender, EventArgs e)
		{
			// Takes the same lock as RefreshMany and RefreshChart. It acts only when the parent is
			// a Panel, and Dispose also cancels a running refresh.
			lock (this._syncObject)
			{
				Panel view = this.Parent as Panel;
				if (view == null) return;
				view.Controls.Remove(this);
				this.Dispose();
			}
		}
		private void dvManaged_SelectionChanged(object sender, EventArgs e)
		{
			//get selected set
			IEnumerable<DataGridViewCell> selectedSet = dvManaged.SelectedCells.OfType<DataGridViewCell>();
			// The chart follows only a single selected cell. Zero or several selected cells clear
			// the chart and forget the last index.
			if (selectedSet == null || selectedSet.Count() != 1)
			{
				_lastUserIndex = null;
				ClearChart();
				return;
			}
			
			//check index
			UserIndex index = selectedSet.Select(f => f.OwningRow.Cells[USER_INDEX]).Distinct().FirstOrDefault().Tag as UserIndex;
			// Rows without valid indexes carry no UserIndex, so selecting them clears the chart.
			if (index == null)
			{
				_lastUserIndex = null;
				ClearChart();
				return;
			}

			//Refresh Chart
			if (index.Equals(_lastUserIndex)) return;

			//cache address
			_lastUserIndex = index;

			//run once
			RefreshChart(index);
		}
		/// <summary>
		/// Keeps the timer and the manual panel mutually exclusive, mirroring the constructor.
		/// </summary>
		private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
			this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
		}
		private void timUpdate_Tick(object sender, EventArgs e)
		{
			this.RefreshMany();
		}
		private void ubFilterType_Click(object sender, EventArgs e)
		{
			this._filterType.Show(ubFilterType, 0, ubFilterType.Height - 1);
		}
		#endregion

		#region Functions

		/// <summary>
		/// Called per address by RefreshManually; the client must be an A2300Device because of the
		/// cast.
		/// </summary>
		public List<EventData> GetLambda(ModbusTcpClient d, CancellationToken token)
		{
			A2300Device device = (A2300Device)d;
			// A copy of _lastIndex is passed by reference and stored back only if the poll was not
			// cancelled meanwhile, so the next poll asks only for events after the last one read.
			ushort lastIndex = this._lastIndex;
			List<EventData> ret = device.GetEventList(ref lastIndex, token);
			token.ThrowIfCancellationRequested();
			this._lastIndex = lastIndex;
			// A null result empties the cache and returns null. Otherwise the new batch is placed
			// before the older events. For example, with [e2, e1] cached and [e3] read, the cache
			// becomes [e3, e2, e1].
			if (ret == null)
			{
				if (_lastEvents == null) _lastEvents = new List<EventData>();
				this._lastEvents.Clear();
				return null;
			}
			else
			{
				if (_lastEvents == null) _lastEvents = new List<EventData>();
				this._lastEvents.InsertRange(0, ret);
				return this._lastEvents;
			}
		}

		/// <summary>
		/// For each of the pre-event, on-event and post-event indexes it sets the aggregation
		/// selection and then reads RMS, so every set must come before its read. After merging, the
		/// event strip starts at the pre-window's valid point count and spans the on-event count.
		/// For example, 60 and 40 give a strip covering x from 60 to 100.
		/// </summary>
		private MeasuredRmsAltered GetLambdaChart(ModbusTcpClient d, UserIndex index)
		{
			A2300Device device = new A2300Device(d);
			device.SetAggregationSelection(index.Selection, index.IndexPre);
			MeasuredRms rms0 = device.GetMeasuredRms();
			device.SetAggregationSelection(index.Selection, index.IndexData);
			MeasuredRms rms1 = device.GetMeasuredRms();
			device.SetAggregationSelection(index.Selection, index.IndexPost);
			MeasuredRms rms2 = device.GetMeasuredRms();
			MeasuredRmsAltered ret = MeasuredRmsAltered.Merge(rms0, rms1, rms2);
			ret.IndexEventStart = rms0.NumuberOfValidPoints;
			ret.IndexEventDuration = rms1.NumuberOfValidPoints;
			return ret;
		}

		private void RefreshChart(UserIndex index)
		{
			// Refresh stays disabled while the chart is being read.
			Action action = new Action(() => usReset.Enabled = false);
			Action<TimeSpan, List<MeasuredRmsAltered>> receive = new Action<TimeSpan, List<MeasuredRmsAltered>>((ts, list) =>
			{
				bool isComplete = false;
				try
				{
					// An empty list clears the chart. A null first item leaves the chart as it is
					// and also skips the bottom-bar text.
					if (list.Count <= 0)
					{
						this.ClearChart();
						return;
					}

					var item = list.ElementAtOrDefault(0);
					if (item == null)
					{
						isComplete = true;
						return;
					}

					this.FillChart(item);
				}
				catch { throw; }
				finally
				{
					// Runs on every path, so the counter rises and Refresh is enabled again even
					// after an early return.
					_count++;
					if (!isComplete) usBottom.Text = $"Refresh Chart | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
					usReset.Enabled = true;
				}
			});

			lock (this._syncObject)
			{
				new Task(action).RunSynchronously();
				WatchableEx.RefreshManually(
					this._lastIPAddress, d => this.GetLambdaChart(d, index), receive, true);
			}
		}

		private void InitializeChart()
		{
			Chart chart = this.chtTime;

			//Custom Legend
			chart.Legends[0].CellColumns.Clear();

			//Event
			foreach (var chartArea in chart.ChartAreas)
			{
				// The initial X range is 0 to 180, with grid lines every 30 and labels every 10.
				// FillChart later replaces the maximum with the data length.
				chartArea.AxisX.Minimum = -0.0;
				chartArea.AxisX.Maximum = 180;
				chartArea.AxisX.LineColor = Color.Gray;
				chartArea.AxisX.MajorTickMark.Interval = 60;
				chartArea.AxisX.MajorTickMark.Size = 0.5f;
				chartArea.AxisX.MajorTickMark.LineColor = Color.Gray;
				chartArea.AxisX.MajorGrid.Interval = 30;
				chartArea.AxisX.MajorGrid.LineColor = Color.Silver;
				chartArea.AxisX.MinorGrid.Interval = 10;
				chartArea.AxisX.MinorGrid.Enabled = true;
				chartArea.AxisX.MinorGrid.LineColor = Color.Gainsboro;
				chartArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
				chartArea.AxisX.LabelStyle.IntervalOffset = 0;
				chartArea.AxisX.LabelStyle.Interval = 10;
				chartArea.AxisX.LabelStyle.IsStaggered = false;
				chartArea.AxisX.LabelAutoFitMaxFontSize = 8;
				chartArea.AxisY.LineColor = Color.Gray;
				chartArea.AxisY.LabelAutoFitMaxFontSize = 8;
				chartArea.AxisY.MajorTickMark.Size = 0.5f;
				chartArea.AxisY.MajorTickMark.LineColor = Color.Gray;
				chartArea.AxisY.MajorGrid.LineColor = Color.Silver;
				chartArea.AxisX2.LabelAutoFitMaxFontSize = 8;
				chartArea.AxisY2.MajorGrid.Enabled = false;
				chartArea.AxisY2.LabelAutoFitMaxFontSize = 8;
				chartArea.AxisX.StripLines.Clear();
			}

			//Series Color
			for (int i = 0; i < chart.Series.Count; i++)
			{
				Series series = chart.Series[i];
				series.Color = COLOR_LIST[i % COLOR_LIST.Length];
				series.BorderWidth = 3;
			}
		}
		private void FillChart(MeasuredRmsAltered data)
		{
			Chart cht = this.chtTime;
			// InvokeLocal wraps the chart updates, since the receive callback calls this method.
			this.InvokeLocal(() =>
			{
				//Use stripline
				cht.ChartAreas[0].AxisX.ScaleView.ZoomReset(int.MaxValue);
				cht.Series[0].Points.Clear();
				cht.Series[1].Points.Clear();
				cht.Series[2].Points.Clear();
				cht.ChartAreas[0].AxisX.StripLines.Clear();
				cht.ChartAreas[0].AxisX.StripLines.Add(new StripLine()
				{
					IntervalOffset = data.IndexEventStart,
					StripWidth = data.IndexEventDuration,
					BackColor = SystemColors.Control,
					Text = "On Event",
					TextAlignment = StringAlignment.Near,
					TextLineAlignment = StringAlignment.Far,
					TextOrientation = TextOrientation.Horizontal,
				});

				//Update Axis
				int length = data.ListOfValidPoints.Sum(f => f);
				cht.ChartAreas[0].AxisX.Maximum = length;

				//add data
				for (int i = 0; i < length; i++)
				{
					cht.Series[0].Points.AddXY(i, data.PhaseA[i]);
					cht.Series[1].Points.AddXY(i, data.PhaseB[i]);
					cht.Series[2].Points.AddXY(i, data.PhaseC[i]);
				}
			});
		}
		private void ClearChart()
		{
			Chart cht = this.chtTime;
			this.InvokeLocal(() =>
			{
				cht.Series[0].Points.Clear();
				cht.Series[1].Points.Clear();
				cht.Series[2].Points.Clear();
				cht.ChartAreas[0].AxisX.StripLines.Clear();
			});
		}

		private void FillWapper(List<Wrapper<List<EventData>>> data)
		{
			// Ip addr order
			var wrappers = data.OrderBy(f => f.IPAddress, _comparer);
			// Index 0xFFFF is shown as an empty cell; any other value is shown as it is.
			Func<ushort, ushort?> Convert = new Func<ushort, ushort?>((ushort v) => (v != 0xFFFF) ? (ushort?)v : default(ushort?));

			// is empty
			if (wrappers.All(f => f.Data == null))
			{
				this.dvManaged.Rows.Clear();
				return;
			}

			// not empty
			List<EventData> existedItems = this.dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<EventData>().ToList();
			foreach (var wrapper in wrappers)
			{
				if (wrapper.Data == null)
					continue;

				//Get
				string ipAddress = wrapper.IPAddress;
				SharedData shared = Shared.GetData(ipAddress);
				// The header uses the last wrapper's shared data, so Shared.GetData must return
				// data for every address with results.
				this.colDate.HeaderText = String.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);
				DataGridViewRow[] rowCollection = wrapper.Data.Except(existedItems).Select(item =>
					{
						try
						{
							//Create new row, and set values
							DataGridViewRow row = new DataGridViewRow();
							row.CreateCells(this.dvManaged);
							string details = String.Empty;
							// Detail lines are joined with newlines, and the cell is empty when an
							// event has none.
							if (item.GetDetails().Count() > 0)
								details = item.GetDetails().Aggregate(new Func<string, string, string>((string f, string g) => f + SysEnv.NewLine + g));
							int dstOffset = (shared.DstConverter != null) ? shared.DstConverter.GetDstOffset(item.EventTimeUtc, shared.TimezoneOffset) : 0;
							DateTime value = item.EventTimeUtc;
							value = value.AddMinutes(shared.TimezoneOffset + dstOffset);
							string eventTimeUtc = value.ToString(FORMAT_DATE_TIME);
							// "rms Valid" is true only when the pre-start, on-event and post-end
							// indexes all differ from 0xFFFF. The base aggregation index does not
							// count.
							bool eventOnStatMeasure = (item.PreEventMeasuredDataStartIndex != 0xFFFF
								&& item.MeasuredDataIndexOnEvent != 0xFFFF
								&& item.PostEventMeasuredDataEndIndex != 0xFFFF);
							row.SetValues(
								ipAddress, item.EventIndex, item.EventType.ToDisplayString(), eventTimeUtc,
								Convert(item.PreEventMeasuredDataStartIndex),
								Convert(item.MeasuredDataIndexOnEvent),
								Convert(item.PostEventMeasuredDataEndIndex),
								Convert(item.BaseAggregationMeasuredDataIndex),
								details,
								eventOnStatMeasure);

							//Manage settings
							row.Tag = item;
							row.Resizable = DataGridViewTriState.False;
							row.DefaultCellStyle = this._styleDefault;

							//Date with Offsets
							row.Cells[colDate.Index].Tag = item.EventTimeUtc;

							//Set RMS Index Aggregation & Valid
							if (eventOnStatMeasure)
							{
								row.Cells[ViewA2300MeasurementEventData.USER_INDEX].Tag = new UserIndex()
								{
									Selection = AggregationSelection.Event,
									IndexPre = item.PreEventMeasuredDataStartIndex,
									IndexData = item.MeasuredDataIndexOnEvent,
									IndexPost = item.PostEventMeasuredDataEndIndex,
								};
							}
							else
							{
								row.Cells[colChart.Index].Style.ApplyStyle(this._styleDefaultInvalid);
							}

							// New rows start hidden until FilterSpread, called right after
							// FillWapper, decides their visibility.
							row.Visible = false;
							return row;
						}
						catch (Exception) { return null; }
					}).Where(f => f != null).ToArray();

				//set to data grid view
				if (rowCollection.Count() > 0)
				{
					// Each batch goes to the top of the grid, above older rows. DoEvents processes
					// pending UI messages between wrappers.
					this.dvManaged.Rows.InsertRange(0, rowCollection);
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Rows without an EventData tag are hidden. With no type selected, every event row is
		/// shown; otherwise only rows whose display type is selected are shown.
		/// </summary>
		private void FilterSpread()
		{
			var dataGridView = this.dvManaged;
			var filtersEventType = this._filterType.InnerControl.SelectedItems;

			//change evetType
			dataGridView.Rows.OfType<DataGridViewRow>().ToList().ForEach(row =>
			{
				//Get
				EventData data = row.Tag as EventData;
				if (data == null)
				{
					row.Visible = false;
					return;
				}

				//Compare
				bool isVisible = 
					(filtersEventType != null && filtersEventType.Count() > 0)
					? filtersEventType.Contains(data.EventType.ToDisplayString())
					: true;
				row.Visible = isVisible;
				return;
			});
		}
		#endregion
	}
}
