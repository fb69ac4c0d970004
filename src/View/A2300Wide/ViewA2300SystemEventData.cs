/*
 * Shows a device's system event log for one IP address in a grid and keeps it current by manual or
 * timed polling. AssignMany picks the address and resets the stored index, event list and rows.
 * RefreshMany starts a cancellable fetch through WatchableEx.RefreshManually, which uses GetLambda
 * per device and passes results to a callback that fills the grid through FillWapper. _lastIndex
 * and _lastEvents carry state between polls, and _cts marks a refresh in progress. RenewControl
 * rewrites shown dates when timezone or summer-time data changes, and FilterGrid hides rows on
 * behalf of a separate filter window.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300SystemEventData : UserControl, IPollable, IReportee
    {
        #region Fields

        /// <summary>
        /// Text format of every Date cell, used both when rows are built and when RenewControl
        /// recomputes them.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME      = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Date column header; {0} gets the shared timezone offset in minutes, and \r\n puts it on
        /// a second header line.
        /// </summary>
        public static readonly string FORMAT_DATE_COL_HEADER= "Date\r\nOffset= {0} [min]";

        /// <summary>
        /// Static, so every constructor replaces it and all instances share the one made last.
        /// </summary>
        private static ComparerIPAddress _comparer;
        private DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Non-null while a refresh is running; PostFirstAfter or AssignMany sets it back to null.
        /// </summary>
        private CancellationTokenSource _cts;

        /// <summary>
        /// Refresh counter shown in the status line, incremented once per completed refresh.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();

        /// <summary>
        /// Holds the single address set by AssignMany; RenewControl acts only when it has exactly
        /// one entry.
        /// </summary>
        protected List<string> _lastIPAddress                   = new List<string>();
        private ushort _lastIndex                               = ushort.MaxValue;
        /// <summary>
        /// All events fetched for the current address, newest batches in front; GetLambda returns
        /// this whole list, and FillWapper adds only the ones not yet shown.
        /// </summary>
        private List<SystemEventData> _lastEvents               = new List<SystemEventData>();

        /// <summary>
        /// Created on demand by usFilter_Click and disposed together with the view.
        /// </summary>
        private FormEventFilterWith _filterForm                 = null;
        private bool _isUserDisposable                          = false;
        #endregion

        #region Properties

        /// <summary>
        /// Setting true shows the close button, which lets ubClose_Click remove and dispose the
        /// view.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable       = value;
                ubClose.Visible         = value;
            }
        }        

        #endregion

        #region Constructor
        public ViewA2300SystemEventData()
        {
            InitializeComponent();

            // One shared style, applied to the grid and to each row FillWapper builds.
            _styleDefault = new DataGridViewCellStyle
            {
                ForeColor           = SystemColors.WindowText,
                BackColor           = SystemColors.Window,
                SelectionForeColor  = SystemColors.WindowText,
                SelectionBackColor  = Color.Gainsboro
            };

            dvManaged.Initalize(DataGridViewContentAlignment.MiddleCenter);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);
           
            // Contents is left-aligned, while the other columns keep the MiddleCenter alignment
            // passed to Initalize.
            this.colContents.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colContents.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _comparer                       = new ComparerIPAddress(); 

            usTop.Shape                     = UserShape.ShapeType.Custom;
            usTop.Padding                   = new Padding(0, 0, 30, 0);
            usTop.PaintLabelCustom          = LocalExtensions.PaintLabelTitle_WithSingle;

            panel5.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UserMethods.SetResizerWE(usRight, this);

            // The checkbox starts checked in the designer, so polling starts on; the Refresh panel
            // is disabled whenever the timer runs, the same rule cbAutoRefresh_CheckedChanged
            // applies.
            this.timUpdate.Enabled      = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled          = !this.cbAutoRefresh.Checked;
        }
        #endregion

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // Raised when a child control is removed, not when this view is taken off its parent;
            // Dispose does the same when the view is closed.
            if (_cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            if (_filterForm != null && !_filterForm.IsDisposed)
                _filterForm.Dispose();

            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Compares the address as a one-element sequence against _lastIPAddress, so assigning the
        /// same address again returns false and keeps the grid; a new one resets index, events and
        /// rows and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] address                = new string[] { singleAddress };
            if (address.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress                  = address.ToList();

            usCurrIPAddr.Text               = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            _lastIndex                      = ushort.MaxValue;

            // A refresh still running for the old address is cancelled, so it shows and stores
            // nothing, and the next RefreshMany starts a new one.
            if (_cts != null) { _cts.Cancel(); _cts = null; }

            if (_lastEvents == null)
                _lastEvents                 = new List<SystemEventData>();
            else
                _lastEvents.Clear();

            dvManaged.Rows.Clear();

            return true;
        }

        // parameter not utilized
        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// Steps run in a fixed order: under the lock a new token source is made, PreFirstBefore
        /// runs on the calling thread to disable Refresh and show the spinner, then the fetch
        /// starts; PostFirstAfter undoes both when results arrive.
        /// </summary>
        public void RefreshMany()
        {
            // 중복호출 방지
            if (_cts != null)
                return;

            Action PreFirstBefore = () =>
            {
                usReset.Enabled     = false;
                userLoading.Visible = true;
            };

            Action<List<Wrapper<List<SystemEventData>>>, TimeSpan> PostFirstAfter = (data, ts) =>
            {
                // For example the third refresh taking 245.6 ms reads "Refresh | #3 | hh:mm:ss |
                // 246 ms", since {2:f0} rounds to whole milliseconds.
                usBottom.Text       = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                AResult.Try(() =>
                {
                    // No results resets index, events and rows the same way AssignMany does;
                    // otherwise only the first wrapper is used, as only one address is polled.
                    if (data.Count <= 0)
                    {
                        _lastIndex = ushort.MaxValue;

                        if (_lastEvents == null) _lastEvents = new List<SystemEventData>();
                        else _lastEvents.Clear();

                        dvManaged.Rows.Clear();
                    }
                    else
                    {
                        FillWapper(data.FirstOrDefault());
                    }
                }, true);

                // _cts is cleared only after the grid has been filled, so no other refresh can
                // start while rows are still being added (unless AssignMany cancels this one).
                _cts                = null;
                usReset.Enabled     = true;
                userLoading.Visible = false;
            };

            // ubClose_Click takes the same lock, so the view is not removed and disposed while a
            // refresh is being started.
            lock (_syncObject)
            {
                _cts                = new CancellationTokenSource();

                new Task(PreFirstBefore).RunSynchronously();

                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, _cts.Token, PostFirstAfter);
            }
        }

        public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
        {
            // Acts only when this view shows exactly one address and that address is among those
            // whose shared data changed.
            if (_lastIPAddress.Count() != 1)
                return;

            string ipAddress                                = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(ipAddress))
                return;

            SharedData shared = Modbus.Shared.Shared.GetData(ipAddress);
            if (shared == null)
                return;

            // Only timezone or summer-time changes affect dates; each row's UTC time is
            // reconverted, e.g. 10:00 UTC with offset 540 and DST offset 0 shows 19:00.
            if (sharedDataType.HasFlag(SharedDataType.TimezoneOffset) ||
                sharedDataType.HasFlag(SharedDataType.SummerTime))
            {
                colDate.HeaderText  = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);

                foreach (DataGridViewRow row in dvManaged.Rows)
                {
                    // Rows whose Date cell Tag holds no DateTime are skipped rather than cast.
                    if (!(row.Cells[colDate.Index].Tag is DateTime))
                        continue;

                    DateTime date   = (DateTime)row.Cells[colDate.Index].Tag;
                    // Without a DST converter the DST offset is 0, so only the timezone offset
                    // applies.
                    int dstOffset   = (shared.DstConverter != null ? shared.DstConverter.GetDstOffset(date, shared.TimezoneOffset) : 0);
                    row.Cells[colDate.Index].Value  = date.AddMinutes(shared.TimezoneOffset + dstOffset).ToString(FORMAT_DATE_TIME);
                }
            }
        }

        public List<SystemEventData> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            Stopwatch stop                      = Stopwatch.StartNew();

            A2300Device a2300                   = (A2300Device)d;
            // A copy of _lastIndex is passed by ref, so the device call can move it forward, and it
            // is stored back only if the poll was not cancelled meanwhile; the next poll then only
            // fetches newer events. ushort.MaxValue is the starting value, and AssignMany and an
            // empty result both put it back to that value.
            ushort lastIndex                    = _lastIndex;
            List<SystemEventData> t             = a2300.GetSystemEventList(ref lastIndex, token);
            token.ThrowIfCancellationRequested();
            _lastIndex                          = lastIndex;

            if (_lastEvents == null) _lastEvents = new List<SystemEventData>();
            // New events go in front, matching FillWapper, which inserts new rows at the top; the
            // same list object is returned each time, so it holds all events since the last reset.
            _lastEvents.InsertRange(0, t);

            Console.WriteLine("{0} ms, {1} ea", stop.ElapsedMilliseconds, t.Count);

            return _lastEvents;
        }

        private void FillWapper(Wrapper<List<SystemEventData>> w)
        {
            if (w == null) return;
            string ipAddress                    = w.IPAddress;

            if (w.Data == null) return;
            SharedData shared                   = Modbus.Shared.Shared.GetData(ipAddress);
            colDate.HeaderText                  = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);

            // Events already shown are read back from row Tags and Except removes them, so only
            // new ones become rows; this relies on SystemEventData equality, and Except also drops
            // repeats inside w.Data.
            List<SystemEventData> gEvents       = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<SystemEventData>().ToList();
            // Rows are built in parallel with up to 16 workers; each keeps its source position,
            // and OrderBy restores it, so rows come out in w.Data order.
            DataGridViewRow[] rows              = w.Data.Except((IEnumerable<SystemEventData>)gEvents)
                                                       .AsParallel()
                                                       .WithDegreeOfParallelism(16)
                                                       .Select((item, index) =>
            {
                DataGridViewRow row             = new DataGridViewRow();
                row.CreateCells(dvManaged);

                int dstOffset                   = (shared.DstConverter != null ? shared.DstConverter.GetDstOffset(item.EventTimeUtc, shared.TimezoneOffset) : 0);
                string strDate                  = item.EventTimeUtc.AddMinutes(shared.TimezoneOffset + dstOffset).ToString(FORMAT_DATE_TIME);

                row.SetValues(new object[] { ipAddress, item.EventIndex, strDate, item.EventMessage });

                row.Tag                         = item;
                row.Resizable                   = DataGridViewTriState.False;
                row.DefaultCellStyle            = _styleDefault;
                // The raw UTC time is kept in the Date cell Tag so RenewControl can reformat the
                // date later.
                row.Cells[colDate.Index].Tag    = item.EventTimeUtc;

                return new { Row = row, Index = index };
            }).OrderBy(f => f.Index)
              .Select(f => f.Row)
              .ToArray();

            if (rows.Count() > 0)
            {
                // Inserting at 0 puts the new batch above older rows, keeping the newest on top;
                // DoEvents lets the grid repaint before the callback goes on.
                dvManaged.Rows.InsertRange(0, rows);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Called by the filter window through FilterMethod; a null delegate shows every row,
        /// otherwise each row's visibility is the delegate's result for its event message.
        /// </summary>
        private void FilterGrid(Func<string, bool> delegateFilter)
        {
            foreach (DataGridViewRow row in dvManaged.Rows)
            {
                if (delegateFilter == null)
                {
                    row.Visible         = true;
                    continue;
                }

                SystemEventData e       = row.Tag as SystemEventData;
                if (e == null)
                    row.Visible         = false;

                row.Visible             = delegateFilter(e.EventMessage);
            }
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Only a view hosted in a Panel is removed and disposed; Dispose then cancels a running
        /// refresh and closes the filter window.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel panel         = this.Parent as Panel;
                if (panel == null)
                    return;

                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void dvManaged_SizeChanged(object sender, EventArgs e)
        {
            // Contents takes the width left by the other columns and a vertical scrollbar, e.g.
            // 722 minus 105+40+130 minus a 17-pixel scrollbar gives 430.
            int others  = dvManaged.Columns
                           .OfType<DataGridViewColumn>()
                           .Where(f => f != colContents)
                           .Sum(f => f.Width);

            colContents.Width     = dvManaged.Width - others - SystemInformation.VerticalScrollBarWidth;
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled      = this.cbAutoRefresh.Checked;
            this.pAuto.Enabled          = !this.cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Each tick calls RefreshMany, which returns at once while the previous refresh is
        /// unfinished, so slow polls are skipped rather than queued.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usFilter_Click(object sender, EventArgs e)
        {
            // Only one filter window exists at a time: a disposed one is replaced by a new window,
            // an open one just gets focus.
            if(_filterForm             == null || _filterForm.IsDisposed)
            {
                _filterForm             = new FormEventFilterWith();
                _filterForm.FilterMethod = this.FilterGrid;
                _filterForm.Show();
            }
            else
            {
                _filterForm.Focus();
            }
            
        }

    }
}
