/*
 * A WinForms user control that lists the digital-output channels of a set of devices in a grid and
 * lets the user queue a Command and a Counter Clear for each channel, then write them to the
 * devices. AssignMany stores the target address list. RefreshMany reads each device through
 * GetLambda, and FillGridView rebuilds the bound list from the result. ApplyMany builds a change
 * list from flagged rows through GetChangesLambda and GetChangesBetween, writes through SetLambda,
 * and then reloads the grid while keeping the commands that were sent. Cell clicks open popup
 * menus that write the chosen value into the selected cells and set flags on their bound rows.
 * _lastIPAddress and _syncObject are shared by refresh, apply and close.
 */
#region Assemblies
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using A2300SetupManager.Util;
using A2300SetupManager.View;
using A2300SetupManager.View.Popups;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using Com.Lorrotix.A2300.Presentation;
#endregion

namespace A2300SetupManager.View.A2300Wide {
	/// <summary>
	/// Hidden from the designer toolbox. When closed, it removes itself from a parent Panel (see
	/// ubClose_Click).
	/// </summary>
	[ToolboxItem(false)]
	public class ViewA2300DOControl : UserControl, IPollable {

		#region Fields

		/// <summary>
		/// Base style for both grids.
		/// </summary>
		private DataGridViewCellStyle _styleDefault;
		/// <summary>
		/// Marks the two menu-driven columns, and Counter Clear cells reset to None.
		/// </summary>
		private DataGridViewCellStyle _styleEditable;
		/// <summary>
		/// Marks cells whose value was picked from a menu, and Counter Clear cells holding Clear.
		/// </summary>
		private DataGridViewCellStyle _styleChanged;
		/// <summary>
		/// Orders rows by IP address in FillGridView.
		/// </summary>
		private ComparerIPAddress _comparer;
		/// <summary>
		/// Bound to dvSetup. FillGridView replaces it wholesale, and GetChangesLambda, SetLambda
		/// and the usePrevious path look up rows in it by IPAddress.
		/// </summary>
		private BindingList<ControlDOChannel> _configs;
		private ContextMenu<PopupDigitalOutputCommand> _menuCommand;
		private ContextMenu<PopupClearType> _menuCounterReset;

		#endregion Fields

		#region Constructors (1)

		public ViewA2300DOControl() {
			this.InitializeComponent();
			{
				// <ContextMenu>

				usTop.Shape = UserShape.ShapeType.Custom;
				usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

				_menuCommand = new ContextMenu<PopupDigitalOutputCommand>();
				_menuCommand.InnerControl.Title = "DO ― Command";
				// The Closing handler applies the picked value, but only when the menu closed
				// because an item was clicked.
				_menuCommand.Closing += this._menuCommand_Closing;

				_menuCounterReset = new ContextMenu<PopupClearType>();
				_menuCounterReset.InnerControl.Title = "DO ― Counter Clear";
				_menuCounterReset.Closing += this._menuCounterReset_Closing;
				// </ContextMenu>
			}

			this._styleEditable = ViewConstant.StyleEditable;
			this._styleDefault = ViewConstant.StyleDefault;
			this._styleChanged = ViewConstant.StyleChanged;
			this._comparer = new ComparerIPAddress();
			{
				// <dvHeaderA>

				dvHeaderA.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
				dvHeaderA.DefaultCellStyle.ApplyStyle(this._styleDefault);

				dvHeaderA.EnableHeadersVisualStyles = false;
				dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
				dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

				// Takes dvSetup's font family at 8 pt for the heading grid.
				Font font = new Font(this.dvSetup.Font.FontFamily, 8.0f);
				dvHeaderA.Font = font;
				// </dvHeaderA>
			}
			{
				// <dvSetup>

				dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
				dvSetup.DefaultCellStyle.ApplyStyle(this._styleDefault);

				dvSetup.EnableHeadersVisualStyles = false;
				dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
				dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;


				this.colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.colCommand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				this.colTotalPulseReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				// Both columns are read-only so typing can't change them. Common_CellMouseClick
				// still accepts their enum values, so the popups remain the way to edit them.
				this.colCommand.ReadOnly = true;
				this.colTotalPulseReset.ReadOnly = true;

				this.colCommand.DefaultCellStyle.ApplyStyle(this._styleEditable);
				this.colTotalPulseReset.DefaultCellStyle.ApplyStyle(this._styleEditable);
				// </dvSetup>
			}

			// <usApply>
			this.usApply.Offset = new Point(-5, 0);

			// Wrapped in a Func so that AResult.Try can run the subscription to the lock painter.
			Func<Action<UserButton, PaintEventArgs>> fnLock = () => this.usApply.PaintCustom += UserAuthority.PaintCustomButtonLock;
			AResult.Try(fnLock, false);
			// </usApply>
		}

		#endregion Constructors

		#region User Properties (8)

		/// <summary>
		/// One counter shared by Apply and Refresh, shown as the "#n" in the status text.
		/// </summary>
		private int _count = 0;
		/// <summary>
		/// Taken by ApplyMany, RefreshMany and ubClose_Click around their start-up steps.
		/// </summary>
		private object _syncObject = new object();
		/// <summary>
		/// Address list from the last successful AssignMany. It is the default Apply target and the
		/// set RefreshMany reads.
		/// </summary>
		protected List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
			{
				// The close button is shown only when the control may be disposed by the user.
				this._isUserDisposable = value;
				ubClose.Visible = value;
			}
        }

		#endregion User Properties

		#region User Methods (10)

		#region User Interface Method (4)

		/// <summary>
		/// Override UserControl.OnLoad
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// Column bindings come from property expressions, so they follow the ControlDOChannel
			// property names.
			this.colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ControlDOChannel>(f => f.IPAddress);
			this.colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ControlDOChannel>(f => f.SubunitID);
			this.colChannel.DataPropertyName = ControlEx.GetPropertyName<ControlDOChannel>(f => f.ChannelID);
			this.colCommand.DataPropertyName = ControlEx.GetPropertyName<ControlDOChannel>(f => f.Command);
			this.colTotalPulseReset.DataPropertyName = ControlEx.GetPropertyName<ControlDOChannel>(f => f.ResetPulse);
			// The grid starts empty until the first refresh.
			this._configs = new BindingList<ControlDOChannel>();
			this.dvSetup.DataSource = this._configs;
		}

		/// <summary>
		/// 선택된 장비 목록들을 1개로 병합하기
		/// </summary>
		/// <param name="singleAddress">병합된 장비주소</param>
		/// <param name="addressList">병합된 장비주소 목록</param>
		/// <returns>병합여부</returns>
		public bool AssignMany(string singleAddress, List<string> addressList) {
			// The comparison is ordered, element by element. Stored ["a","b"] against ["b","a"]
			// counts as changed and returns true. A copy is stored, so later edits to the caller's
			// list are not seen.
			if (addressList.SequenceEqual(this._lastIPAddress)) {
				return false;
			} else {
				this._lastIPAddress = new List<string>(addressList);
				return true;
			}
		}

		/// <summary>
		/// Writes to ipAddrApply, or to the last assigned addresses when it is null. The retry path
		/// calls this again with only the failed addresses.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null) {
			Action fnStarted = () => {
				this.usApply.Enabled = false;
				this.userLoading.Enabled = true;
			};
			// Runs after the apply. It updates the status text and re-enables Apply, and stops if
			// nothing changed. Failures open FormRetry, where Yes retries the failed set. On full
			// success the grid is re-read and refilled with usePrevious set.
			WatchableEx.OnCompleteDelegate fnCompleted = (ts, result, isChanged) => {
				// The duration is printed with no decimals, so a TimeSpan of 249.6 ms shows as
				// "250 ms".
				this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
				this.usApply.Enabled = true;
				this.userLoading.Enabled = false;

				if (!isChanged) return;
				if (result.Fail.Count > 0) {
					FormRetry form = new FormRetry() {
						BatchResult = result,
						StartPosition = FormStartPosition.CenterParent
					};
					DialogResult dr = form.ShowDialog();
					if (dr == DialogResult.Yes) {
						this.ApplyMany(result.Fail);
					} else {
						// Nothing
					}
				} else {
					// Waits one second on the current thread before reading the devices back.
					Thread.Sleep(1000);
					var fnRefresh = new Action<List<Wrapper<List<ControlDOChannel>>>, TimeSpan>(
						(data, tts) => this.FillGridView(data, true));
					this._lastIPAddress.RefreshManually(this.GetLambda, fnRefresh);
				}
			};
			lock (this._syncObject) {
				List<string> ipAddr = ipAddrApply ?? this._lastIPAddress;
				// Runs fnStarted on this thread, so the buttons are disabled before
				// ApplyChangesManually begins.
				new Task(fnStarted).RunSynchronously();
				ipAddr.ApplyChangesManually(
					this.GetChangesLambda,
					this.SetLambda,
					false,
					fnCompleted);
			}
		}

		/// <summary>
		/// Reads every last-assigned address and refills the grid with usePrevious false, which
		/// discards any pending commands.
		/// </summary>
		public void RefreshMany() {
			var fnStarted = new Action(() => {
				this.usReset.Enabled = false;
				this.userLoading.Visible = true;
			});
			var fnCompleted = new Action<List<Wrapper<List<ControlDOChannel>>>, TimeSpan>(
				(data, ts) => {
					this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					Action fnFillView = () => this.FillGridView(data, false);
					// The grid fill is run through AResult.Try. The Refresh button and the spinner
					// are then reset after it.
					AResult.Try(fnFillView, true);

					this.usReset.Enabled = true;
					this.userLoading.Visible = false;
				});
			lock (this._syncObject) {
				new Task(fnStarted).RunSynchronously();
				this._lastIPAddress.RefreshManually(this.GetLambda, fnCompleted);
			}
		}

		#endregion

		#region User Delegate Method Variable (2)

		/// <summary>
		/// 장비 Read
		/// </summary>
		/// <param name="d">ModbusTcpClient</param>
		/// <returns>DO Channel 설정</returns>
		private List<ControlDOChannel> GetLambda(ModbusTcpClient d) {
			// The client is cast to A2300Device, so any other ModbusTcpClient throws here.
			A2300Device a2300 = (A2300Device)d;
			List<ControlDOChannel> config = a2300.GetControlDOChannelList();

			// Read values are overwritten, so every freshly loaded row starts at Low and None. A
			// pending action comes only from the menus.
			foreach (ControlDOChannel c in config) {
				c.Command = DigitalOutputCommand.Low;
				c.ResetPulse = ClearType.None;
			}

			return config;
		}

		/// <summary>
		/// 변경된 로그값 가져오기
		/// </summary>
		/// <param name="d">ModbusTcpClient</param>
		/// <param name="provider">행 번호</param>
		/// <returns>변경된 로그값</returns>
		private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider) {
			// The same address string form that FillGridView stamps on rows, so the filter below
			// matches them.
			string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

			var fxCurValues = this.GetLambda(d);
			foreach (ControlDOChannel c in fxCurValues)
				c.IPAddress = ipAddr;

			// Grid rows for this device, which carry the user's flags and values.
			var fxLastValues = _configs
				.Where(f => f.IPAddress == ipAddr)
				.OfType<ControlDOChannel>()
				.Where(f => f != null)
				.ToList();

			// The union of device keys and grid keys, sorted, so each subunit/channel pair gets a
			// fixed block of offsets. For keys (1,0), (1,1) and (2,0), the blocks start at 0, 1000
			// and 2000.
			var fxIndex = fxCurValues
				.Select(f => new { SubunitID = f.SubunitID, ChannelID = f.ChannelID })
				.Concat(
					fxLastValues.Select(f => new { SubunitID = f.SubunitID, ChannelID = f.ChannelID }))
				.Distinct()
				.OrderBy(f => f.SubunitID)
				.ThenBy(f => f.ChannelID)
				.ToList();

			List<XChanges> changes = new List<XChanges>();
			int startIndex = 0;
			// A flagged Command and Clear on key (1,1) become offsets 1001 and 1002.
			const int OFFSET_UNIT = 1000;

			foreach (var idx in fxIndex) {
				var src = fxCurValues.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
				var dst = fxLastValues.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
				// Only dst is read for changes; a channel with no grid row for this address yields
				// nothing but still takes its block of offsets.
				if (dst == null) {
					startIndex += OFFSET_UNIT;
					continue;
				}
				// The section label is taken from the channel key.
				string subSection = string.Format("Chnl {0}", idx.ChannelID);
				// The subunit ID becomes each change's SubSection, and the channel label fills the
				// alias parameter.
				var chngs = GetChangesBetween(src, dst, idx.SubunitID, subSection, startIndex).ToList();
				if (chngs.Count > 0)
					changes.AddRange(chngs);

				// The block advances whether or not the channel produced changes, so the offsets
				// depend only on the key order.
				startIndex += OFFSET_UNIT;
			}

			return changes;
		}

		/// <summary>
		/// 현재 UI값 장비에 쓰기
		/// </summary>
		/// <param name="d">ModbusTcpClient</param>
		private void SetLambda(ModbusTcpClient d) {
			// Sends every grid row for this device, grouped by subunit, one
			// SetControlDOChannelList call per subunit. Both unlock calls come before any write.
			string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

			var fxValues = this._configs
				.Where(f => f.IPAddress == ipAddr)
				.GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() }).ToList();

			A2300Device device = (A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();
			foreach (var grp in fxValues)
				device.SetControlDOChannelList(grp.SubunitID, grp.Configs);
		}

		#endregion

		/// <summary>
		/// 선택된 장비에 따라 DataGridView에 표시
		/// </summary>
		/// <param name="data">선택된 장비의 DO Channel 설정</param>
		private void FillGridView(List<Wrapper<List<ControlDOChannel>>> data, bool usePrevious) {
			// Stamps each row with its wrapper's address, so rows can later be matched to a client
			// by IPAddress.
			data.ForEach(w => w.Data.ForEach(f => f.IPAddress = w.IPAddress));

			// Sorted by address using ComparerIPAddress, then by subunit, then by channel. Null
			// rows are dropped.
			var fxIndex = data.SelectMany(f => f.Data).OfType<ControlDOChannel>().Where(f => f != null).OrderBy(f => f.IPAddress, this._comparer).ThenBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();

			// After an apply, each row takes its previous Command from the row with the same
			// address, subunit and channel. Reset and both flags are cleared, so the grid shows
			// what was sent with nothing pending. Unmatched rows keep Low and None.
			if (usePrevious) {
				foreach (var item in fxIndex) {
					var lastItem = this._configs.Where(f => f.IPAddress == item.IPAddress).Where(f => f.SubunitID == item.SubunitID).Where(f => f.ChannelID == item.ChannelID).FirstOrDefault();
					if (lastItem == null) continue;
					item.Command = lastItem.Command;
					item.ResetPulse = ClearType.None;
					item.FlagCommand = false;
					item.FlagClear = false;
				}
			}

			// Assigning a new list raises DataSourceChanged, which reapplies the Clear styling.
			this._configs = new BindingList<ControlDOChannel>(fxIndex);
			this.dvSetup.DataSource = this._configs;
			this.dvSetup.ClearSelection();
		}
		#endregion Methods

		#region DataGridView (8)

		private void usReset_Click(object sender, EventArgs e) {
			this.RefreshMany();
		}
		private void usApply_Click(object sender, EventArgs e) {
			// Nothing is applied unless the warning is answered Yes and the password check returns
			// OK.
			if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;
			this.ApplyMany();
		}

		private void ubClose_Click(object sender, EventArgs e) {
			// Removes itself and disposes only when hosted directly in a Panel. Under any other
			// parent the click does nothing.
			lock (this._syncObject) {
				Panel p = this.Parent as Panel;
				if (p == null) return;
				p.Controls.Remove(this);
				this.Dispose();
			}
		}

		/// <summary>
		/// Every distinct row behind the selected cells gets FlagCommand. Picking the same value
		/// the cell already held still counts as a change.
		/// </summary>
		private void _menuCommand_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			var lstCell = _menuCommand.InnerControl.Source as List<DataGridViewCell>;
			if (lstCell == null) return;

			DigitalOutputCommand value = _menuCommand.InnerControl.Value;
			var lst = lstCell.Select(f => f.OwningRow).Distinct();
			foreach (var dv in lst) {
				ControlDOChannel config = dv.DataBoundItem as ControlDOChannel;
				if (config == null) continue;
				config.FlagCommand = true;
			}


			// Writes the enum into each cell and marks it with the changed style.
			foreach (var cell in lstCell) {
				cell.Value = _menuCommand.InnerControl.Value;
				cell.Style.ApplyStyle(this._styleChanged);
			}
		}

		private void _menuCounterReset_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

			var lstCell = _menuCounterReset.InnerControl.Source as List<DataGridViewCell>;
			if (lstCell == null) return;

			ClearType value = _menuCounterReset.InnerControl.Value;
			var lst = lstCell.Select(f => f.OwningRow).Distinct();
			foreach (var dv in lst) {
				ControlDOChannel config = dv.DataBoundItem as ControlDOChannel;
				if (config == null) continue;
				// Only Clear flags the row. Picking None unflags it and gives the cell back the
				// editable style.
				config.FlagClear = value == ClearType.Clear ? true : false;
			}

			foreach (var cell in lstCell) {
				cell.Value = _menuCounterReset.InnerControl.Value;
				cell.Style.ApplyStyle(value == ClearType.Clear ? this._styleChanged : this._styleEditable);
			}
		}

		/// <summary>
		/// Datagridview Format
		/// </summary>
		/// <remarks>
		/// Primary role of CellFormatting event is to convert value and send it to the control.
		/// Formatting of the cell value (eg. converting enum to "Null", "CW", ... or currency to "$ 10.000"). 
		/// </remarks>
		private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			// Negative indices are header cells, which have no bound row.
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			DataGridView dgv = sender as DataGridView;
			if (dgv == null) return;

			ControlDOChannel config = dgv.Rows[e.RowIndex].DataBoundItem as ControlDOChannel;
			if (config == null) return;

			object dest = null;
			// TryFormat only rewrites the Command and ResetPulse columns. Other values pass
			// through unformatted.
			bool isFormat = TryFormat(config, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
			e.Value = dest;
			e.FormattingApplied = isFormat;
		}

		/// <summary>
		/// Right Button Click Mouse Dialog
		/// </summary>
		/// <remarks>
		/// on Cell Right Button Mouse Click Event
		/// </remarks>
		private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
			// A right-click opens the menus. The double-click handler below does the same for the
			// left button.
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			Common_CellMouseClick(dv, e, false);
		}

		private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;
			this.Common_CellMouseClick(dv, e, true);
		}

		private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			// Header cells paint their background, then the custom header drawing, then the
			// remaining parts, so the text sits on top of the drawn header.
			if (e.RowIndex < 0) {
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			} else {
				// Body cells paint normally. Cells holding an enum then get a combo marker,
				// showing that they open a menu.
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;
				DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null) return;
				if (cell.Value.GetType().IsEnum) {
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}
			}
		}

		/// <summary>
		/// Datagridview Parse
		/// </summary>
		/// <remarks>
		/// Primary role of CellParsing is to parse the string value entered by the user into the data type required by the value property of the cell.
		/// </remarks>
		private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
			// TryParse leaves the value unchanged and reports false, so the grid's default parsing
			// applies.
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			DataGridView dgv = sender as DataGridView;
			if (dgv == null) return;

			ControlDOChannel config = dgv.Rows[e.RowIndex].DataBoundItem as ControlDOChannel;
			if (config == null) return;

			object dest = null;
			bool isParse = TryParse(config, dgv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
			e.Value = dest;
			e.ParsingApplied = isParse;
		}

		private void dvSetup_DataSourceChanged(object sender, EventArgs e) {
			DataGridView dv = sender as DataGridView;
			if (dv == null) return;

			// Restyles Counter Clear cells whose row holds Clear each time the bound list is
			// replaced.
			DataGridViewColumn cCounterClear = ControlEx.GetColumn<ControlDOChannel>(dv.Columns, f => f.ResetPulse);
			if (cCounterClear == null) return;

			foreach (DataGridViewRow row in dv.Rows) {
				ControlDOChannel flow = row.DataBoundItem as ControlDOChannel;
				if (flow == null) continue;
				if (flow.ResetPulse == ClearType.Clear)
					row.Cells[cCounterClear.Index].Style.ApplyStyle(this._styleChanged);
			}
		}

		private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			// Replaces the edit box's own context menu with an empty one.
			e.Control.ContextMenuStrip = this.cmsEmpty;
		}

		#endregion Fuctions

		#region Utils (3)

		/// <summary>
		/// Skips cells that are in edit mode, that are null, or that are read-only without holding
		/// an enum. Only the Command and ResetPulse columns open a menu.
		/// </summary>
		private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
			if (cell.IsInEditMode) return;
			if (cell.Value == null) return;
			if (!cell.Value.GetType().IsEnum && cell.ReadOnly) return;

			object last = cell.Value;
			// e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
			// position gives the cell's top-left corner. A mouse at (500,300) with e at (20,7)
			// gives a rectangle at (480,293), the size of the cell.
			Rectangle clientRect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
			// Narrows the selection before collecting it, so the menu acts only on cells in the
			// clicked column.
			ReselectRow(dv, e.RowIndex, e.ColumnIndex);
			Type type = cell.Value.GetType();
			var lstCell = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
			if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ControlDOChannel>(f => f.Command)) {
				_menuCommand.InnerControl.Source = lstCell;
				_menuCommand.InnerControl.Value = (DigitalOutputCommand)last;
				_menuCommand.Show(clientRect);
			} else if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ControlDOChannel>(f => f.ResetPulse)) {
				_menuCounterReset.InnerControl.Source = lstCell;
				_menuCounterReset.InnerControl.Value = (ClearType)last;
				_menuCounterReset.Show(clientRect);
			}
		}

		/// <summary>
		/// If the clicked cell is not selected, the selection becomes just that cell. Otherwise
		/// only the selected cells in its column stay selected. With Command rows 1–3 and Counter
		/// Clear row 2 selected, right-clicking Command row 2 leaves Command rows 1–3.
		/// </summary>
		private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex) {
			DataGridViewCell cell = dv[columnIndex, rowIndex];
			bool contains = dv.SelectedCells.Contains(cell);
			if (!contains) {
				dv.ClearSelection();
				dv.CurrentCell = cell;
				cell.Selected = true;
			} else {
				// The collection is captured before ClearSelection, so the loop can still
				// re-select from it.
				DataGridViewSelectedCellCollection selected = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell c in selected)
					c.Selected = c.ColumnIndex == columnIndex;
			}
		}

		/// <summary>
		/// DataGrdiView -> ControlDOChannel
		/// </summary>
		private static bool TryParse(ControlDOChannel config, string propName, object src, out object dest) {
			dest = src;
			return false;
		}

		/// <summary>
		/// ControlDOChannel -> DataGridView
		/// </summary>
		private static bool TryFormat(ControlDOChannel config, string propName, object src, out object dest) {
			// A null or non-matching value falls back to Low or None before being turned into a
			// display string.
			if (propName == ControlEx.GetPropertyName<ControlDOChannel>(f => f.Command)) {
				DigitalOutputCommand fallback = DigitalOutputCommand.Low;
				dest = (src as DigitalOutputCommand?).GetValueOrDefault(fallback).ToDisplayString();
				return true;
			} else if (propName == ControlEx.GetPropertyName<ControlDOChannel>(f => f.ResetPulse)) {
				ClearType fallback = ClearType.None;
				dest = (src as ClearType?).GetValueOrDefault(fallback).ToDisplayString();
				return true;
			} else {
				dest = src;
				return false;
			}
		}

		#endregion

		#region DataSet Tracking

		/// <summary>
		/// DataSource(ControlDOChannel) Changes to XChanges and enumerator data.
		/// </summary>
		/// <param name="src">Before ControlDOChannel</param>
		/// <param name="dst">After ControlDOChannel</param>
		/// <param name="subSection">subSection</param>
		/// <param name="alias">alias</param>
		/// <param name="startIndex">XChanges Offset</param>
		/// <returns></returns>
		public static IEnumerable<XChanges> GetChangesBetween(ControlDOChannel src, ControlDOChannel dst, IComparable subSection, string alias, int startIndex) {
			// A lazy iterator that runs when the caller enumerates it. The flags choose which
			// properties are emitted, Command before ResetPulse. Each change gets the next offset
			// after startIndex, so within a block the offsets start at +1. The new value is read
			// from dst by reflection, the name comes from DisplayName or else the property name,
			// and the old value is an empty string.
			bool[] flag = new bool[] { dst.FlagCommand, dst.FlagClear };
			string[] key = new string[]{
				ControlEx.GetPropertyName<ControlDOChannel>(f => f.Command),
				ControlEx.GetPropertyName<ControlDOChannel>(f => f.ResetPulse) };

			for (int i = 0; i < key.Length; i++) {
				if (!flag[i]) continue;

				var property = typeof(ControlDOChannel).GetProperty(key[i]);
				if (property == null) continue;
				var value = property.GetValue(dst, null);
				var attDisplayName = property.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
				string name = (attDisplayName == null) ? key[i] : attDisplayName.DisplayName;
				XChanges xc = new XChanges(string.Empty, name, (object)string.Empty, value) { Offset = ++startIndex, SubSection = subSection };
				yield return xc;
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Container for the designer components, disposed in Dispose.
		/// </summary>
		private IContainer components = null;

		private UserShape usTop;
		private UserShape usLeft;
		private UserShape usRight;
		private UserShape usBottom;
		private UserButton usReset;
		private UserButtonSide ubClose;
		private DataGridView dvSetup;
		private UserButton usApply;
		private ContextMenuStrip cmsEmpty;
		private UserLoading userLoading;
		private Panel panel1;
		private Panel panel5;
		private DataGridView dvHeaderA;
		private DataGridViewTextBoxColumn colIPAddr;
		private DataGridViewTextBoxColumn colSubunitID;
		private DataGridViewTextBoxColumn colChannel;
		private DataGridViewTextBoxColumn colCommand;
		private DataGridViewTextBoxColumn colTotalPulseReset;
		private DataGridViewTextBoxColumn colhBase;
		private DataGridViewTextBoxColumn colhDO;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. dvHeaderA sits above dvSetup as a heading row: "Base Information" is
		/// 175 wide, matching 105+35+35 for the address, ID and channel columns, and "Digital
		/// Output" is 140, matching 75+65. The grid event handlers are wired here.
		/// </summary>
		private void InitializeComponent() {
			this.components = new Container();
			this.dvSetup = new DataGridView();
			this.cmsEmpty = new ContextMenuStrip(this.components);
			this.panel1 = new Panel();
			this.panel5 = new Panel();
			this.dvHeaderA = new DataGridView();
			this.userLoading = new UserLoading();
			this.usApply = new UserButton(this.components);
			this.ubClose = new UserButtonSide(this.components);
			this.usRight = new UserShape(this.components);
			this.usLeft = new UserShape(this.components);
			this.usTop = new UserShape(this.components);
			this.usBottom = new UserShape(this.components);
			this.usReset = new UserButton(this.components);
			this.colIPAddr = new DataGridViewTextBoxColumn();
			this.colSubunitID = new DataGridViewTextBoxColumn();
			this.colChannel = new DataGridViewTextBoxColumn();
			this.colCommand = new DataGridViewTextBoxColumn();
			this.colTotalPulseReset = new DataGridViewTextBoxColumn();
			this.colhBase = new DataGridViewTextBoxColumn();
			this.colhDO = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.dvSetup)).BeginInit();
			this.panel1.SuspendLayout();
			((ISupportInitialize)(this.dvHeaderA)).BeginInit();
			this.SuspendLayout();
			// 
			// dvSetup
			// 
			this.dvSetup.AllowUserToAddRows = false;
			this.dvSetup.AllowUserToDeleteRows = false;
			this.dvSetup.BackgroundColor = SystemColors.Window;
			this.dvSetup.BorderStyle = BorderStyle.None;
			this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvSetup.Columns.AddRange(new DataGridViewColumn[] {
				this.colIPAddr,
				this.colSubunitID,
				this.colChannel,
				this.colCommand,
				this.colTotalPulseReset});
			this.dvSetup.Dock = DockStyle.Fill;
			this.dvSetup.Location = new Point(1, 25);
			this.dvSetup.Name = "dvSetup";
			this.dvSetup.RowHeadersVisible = false;
			this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvSetup.RowTemplate.Height = 25;
			this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dvSetup.Size = new Size(332, 492);
			this.dvSetup.TabIndex = 0;
			this.dvSetup.TabStop = false;
			this.dvSetup.DataSourceChanged += new EventHandler(this.dvSetup_DataSourceChanged);
			this.dvSetup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
			this.dvSetup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
			this.dvSetup.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
			this.dvSetup.CellPainting += new DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
			this.dvSetup.CellParsing += new DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
			this.dvSetup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
			// 
			// cmsEmpty
			// 
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new Size(61, 4);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.panel1.BackColor = SystemColors.AppWorkspace;
			this.panel1.Controls.Add(this.dvSetup);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.dvHeaderA);
			this.panel1.Location = new Point(13, 32);
			this.panel1.Margin = new Padding(3, 1, 3, 1);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(1);
			this.panel1.Size = new Size(334, 518);
			this.panel1.TabIndex = 1005;
			// 
			// panel5
			// 
			this.panel5.Dock = DockStyle.Top;
			this.panel5.Location = new Point(1, 24);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(332, 1);
			this.panel5.TabIndex = 5;
			// 
			// dvHeaderA
			// 
			this.dvHeaderA.AllowUserToAddRows = false;
			this.dvHeaderA.AllowUserToDeleteRows = false;
			this.dvHeaderA.BackgroundColor = SystemColors.Window;
			this.dvHeaderA.BorderStyle = BorderStyle.None;
			this.dvHeaderA.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.dvHeaderA.ColumnHeadersHeight = 24;
			this.dvHeaderA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvHeaderA.Columns.AddRange(new DataGridViewColumn[] {
				this.colhBase,
				this.colhDO});
			this.dvHeaderA.Dock = DockStyle.Top;
			this.dvHeaderA.Location = new Point(1, 1);
			this.dvHeaderA.Name = "dvHeaderA";
			this.dvHeaderA.ReadOnly = true;
			this.dvHeaderA.RowHeadersVisible = false;
			this.dvHeaderA.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvHeaderA.RowTemplate.Height = 25;
			this.dvHeaderA.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dvHeaderA.ScrollBars = ScrollBars.None;
			this.dvHeaderA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dvHeaderA.Size = new Size(332, 23);
			this.dvHeaderA.TabIndex = 4;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.userLoading.ForeColor = Color.Gray;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(163, 554);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 25);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 1010;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// usApply
			// 
			this.usApply.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.usApply.BorderWidth = 2;
			this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usApply.Location = new Point(272, 554);
			this.usApply.Name = "usApply";
			this.usApply.Size = new Size(75, 25);
			this.usApply.TabIndex = 1008;
			this.usApply.Text = "Apply";
			this.usApply.Click += new EventHandler(this.usApply_Click);
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.ubClose.BackColor = Color.Silver;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.ubClose.ForeColor = Color.Gray;
			this.ubClose.Location = new Point(341, 5);
			this.ubClose.Margin = new Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1004;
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
			this.usRight.Location = new Point(350, 25);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Shape = UserShape.ShapeType.LabelRight;
			this.usRight.Size = new Size(10, 560);
			this.usRight.TabIndex = 2;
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
			this.usTop.Size = new Size(360, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "DO Control [A2350]";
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
			this.usBottom.Size = new Size(360, 15);
			this.usBottom.TabIndex = 3;
			// 
			// usReset
			// 
			this.usReset.AllowNarrowSetWidth = true;
			this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.usReset.BorderWidth = 2;
			this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usReset.Location = new Point(191, 554);
			this.usReset.Name = "usReset";
			this.usReset.Size = new Size(75, 25);
			this.usReset.TabIndex = 38;
			this.usReset.Text = "Refresh";
			this.usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
			this.usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
			this.usReset.Click += new EventHandler(this.usReset_Click);
			// 
			// colIPAddr
			// 
			this.colIPAddr.HeaderText = "IP address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.ReadOnly = true;
			this.colIPAddr.Resizable = DataGridViewTriState.False;
			this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colIPAddr.Width = 105;
			// 
			// colSubunitID
			// 
			this.colSubunitID.HeaderText = "ID";
			this.colSubunitID.Name = "colSubunitID";
			this.colSubunitID.ReadOnly = true;
			this.colSubunitID.Resizable = DataGridViewTriState.False;
			this.colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colSubunitID.Width = 35;
			// 
			// colChannel
			// 
			this.colChannel.HeaderText = "Chnl";
			this.colChannel.Name = "colChannel";
			this.colChannel.Resizable = DataGridViewTriState.False;
			this.colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colChannel.Width = 35;
			// 
			// colCommand
			// 
			this.colCommand.HeaderText = "Command";
			this.colCommand.Name = "colCommand";
			this.colCommand.Resizable = DataGridViewTriState.False;
			this.colCommand.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colCommand.Width = 75;
			// 
			// colTotalPulseReset
			// 
			this.colTotalPulseReset.HeaderText = "Counter Clear";
			this.colTotalPulseReset.Name = "colTotalPulseReset";
			this.colTotalPulseReset.Resizable = DataGridViewTriState.False;
			this.colTotalPulseReset.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colTotalPulseReset.Width = 65;
			// 
			// colhBase
			// 
			this.colhBase.HeaderText = "Base Information";
			this.colhBase.Name = "colhBase";
			this.colhBase.ReadOnly = true;
			this.colhBase.Resizable = DataGridViewTriState.False;
			this.colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhBase.Width = 175;
			// 
			// colhDO
			// 
			this.colhDO.HeaderText = "Digital Output";
			this.colhDO.Name = "colhDO";
			this.colhDO.ReadOnly = true;
			this.colhDO.Resizable = DataGridViewTriState.False;
			this.colhDO.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colhDO.Width = 140;
			// 
			// ViewA2300DOControl
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.userLoading);
			this.Controls.Add(this.usApply);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usBottom);
			this.Controls.Add(this.usReset);
			this.Font = new Font("Segoe UI", 9F);
			this.Name = "ViewA2300DOControl";
			this.Size = new Size(360, 600);
			((ISupportInitialize)(this.dvSetup)).EndInit();
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)(this.dvHeaderA)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
