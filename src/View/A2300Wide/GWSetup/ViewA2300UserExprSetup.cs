/*
 * Shows the user-defined expression settings of every assigned device in one grid, lets the user
 * edit them, writes them back and polls their computed results. FillGridView builds one row per
 * expression and keeps the ItemA2300UserExpr in row.Tag. Every edit path (popup menus, typed text,
 * expression parsing) changes that tagged item and then redraws the row from it through
 * CreateValues. ApplyMany compares each device's current settings with the tagged items through
 * GetChangesLambda, writes them through SetLambda and reloads the grid on success. RefreshMany
 * rebuilds the grid, while the timer's RefreshManyMeasurement only updates the two result columns
 * in place; all of them read _lastIPAddress, set by AssignMany, and start their work under the
 * same _syncObject lock.
 */
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
	[ToolboxItem(false)]
	public partial class ViewA2300UserExprSetup : UserControl, IPollable
	{
		// inner members.
		private int _count;
		/// <summary>
		/// Style put on cells whose values were edited, and on both expression cells after a
		/// successful parse.
		/// </summary>
		private DataGridViewCellStyle _styleChanged;
		private DataGridViewCellStyle _styleDefault;
		/// <summary>
		/// Orders the device groups by IP address when the grid is filled.
		/// </summary>
		private ComparerIPAddress _comparer;
		/// <summary>
		/// Copies one value into all selected Version cells; its Source is a list of cells, while
		/// the other popups receive a list of rows.
		/// </summary>
		private ContextMenu<PopupSameValue> _menuSameValue;
		private ContextMenu<PopupEnableState> _menuValidity;
		private ContextMenu<PopupUserExprDataType> _menuDataType;
		private ContextMenu<PopupUserExpressionType> _menuExprType;
		private ContextMenu<PopupUserExprFlowType> _menuFlowType;
		/// <summary>
		/// The two volume columns each get their own popup of the same type, so each Closing
		/// handler knows which property to set.
		/// </summary>
		private ContextMenu<PopupUserExprVolumeType> _menuVolumeIntegrate;
		private ContextMenu<PopupUserExprVolumeType> _menuVolumeGather;

		/// <summary>
		/// Setting true also shows the close button, whose handler removes this control from its
		/// parent and disposes it.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible   = value;
			}
		}

		// properties.
		private bool                _isUserDisposable;
		/// <summary>
		/// Held by ApplyMany, RefreshMany, RefreshManyMeasurement and the close handler while they
		/// start their work.
		/// </summary>
		private object              _syncObject     = new object();
		/// <summary>
		/// Device addresses the view works on; replaced only by AssignMany.
		/// </summary>
		private List<string>        _lastIPAddress  = new List<string>();

		public ViewA2300UserExprSetup()
		{
			InitializeComponent();

			usTop.Shape                          = UserShape.ShapeType.Custom;
			usTop.PaintLabelCustom               = LocalExtensions.PaintLabelTitle;

			// Popups are created once and reused for every click; each Closing handler applies a
			// value only when the menu closes because an item was clicked.
			_menuSameValue                       = new ContextMenu<PopupSameValue>();
			_menuSameValue.Closing              += _menuSameValue_Closing;
			_menuValidity                        = new ContextMenu<PopupEnableState>();
			_menuValidity.InnerControl.Title     = "Validity";
			_menuValidity.Closing               += _menuValidity_Closing;
			_menuDataType                        = new ContextMenu<PopupUserExprDataType>();
			_menuDataType.Closing               += _menuDataType_Closing;
			_menuExprType                        = new ContextMenu<PopupUserExpressionType>();
			_menuExprType.Closing               += _menuExprType_Closing;
			_menuFlowType                        = new ContextMenu<PopupUserExprFlowType>();
			_menuFlowType.Closing               += _menuFlowType_Closing;
			_menuVolumeIntegrate                 = new ContextMenu<PopupUserExprVolumeType>();
			_menuVolumeIntegrate.Closing        += _menuVolumeIntegrate_Closing;
			_menuVolumeGather                    = new ContextMenu<PopupUserExprVolumeType>();
			_menuVolumeGather.Closing           += _menuVolumeGather_Closing;

			DataGridViewCellStyle styleEditable  = ViewConstant.StyleEditable;
			_styleDefault                        = ViewConstant.StyleDefault;
			_styleChanged                        = ViewConstant.StyleChanged;
			DataGridViewCellStyle styleResult    = new DataGridViewCellStyle(ViewConstant.StyleDefault)
			{
				ForeColor              = Color.Blue,
				SelectionForeColor     = Color.Blue,
				Alignment              = DataGridViewContentAlignment.MiddleRight,
			};

			_comparer                            = new ComparerIPAddress();
			dvSetup.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
			dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
			dvSetup.EnableHeadersVisualStyles                               = false;
			dvSetup.ColumnHeadersDefaultCellStyle.BackColor                 = ViewConstant.CellHeaderBackColor;
			dvSetup.ColumnHeadersDefaultCellStyle.ForeColor                 = Color.Black;
			Font fontHeader                                                 = new Font(dvSetup.Font.FontFamily, 8f);
			colIndex.HeaderCell.Style.Font                                  = fontHeader;
			colValidity.HeaderCell.Style.Font                               = fontHeader;
			colDataType.HeaderCell.Style.Font                               = fontHeader;
			colFlowType.HeaderCell.Style.Font                               = fontHeader;
			colUniqueID.HeaderCell.Style.Font                               = fontHeader;
			colVolumeDevice.HeaderCell.Style.Font                           = fontHeader;
			colVolumeFinal.HeaderCell.Style.Font                            = fontHeader;
			colExprType.HeaderCell.Style.Font                               = fontHeader;
			colVersion.HeaderCell.Style.Font                                = fontHeader;
			colFinalScale.HeaderCell.Style.Font                             = fontHeader;
			colExprRaw.HeaderCell.Style.Font                                = fontHeader;
			colExprAlter.HeaderCell.Style.Font                              = fontHeader;
			colResultValidity.HeaderCell.Style.Font                         = fontHeader;
			colResultValue.HeaderCell.Style.Font                            = fontHeader;
			// Popup-driven columns are read-only so they cannot be typed into; Version, Unique
			// Number, Final Scale and both expression columns stay editable and are handled by
			// ParseRow and dvSetup_CellParsing.
			colFlowType.ReadOnly                                            = true;
			colVolumeDevice.ReadOnly                                        = true;
			colVolumeFinal.ReadOnly                                         = true;

			colIndex.ReadOnly                                               = true;
			colValidity.ReadOnly                                            = true;
			colDataType.ReadOnly                                            = true;
			colExprType.ReadOnly                                            = true;
			colResultValidity.ReadOnly                                      = true;
			colResultValue.ReadOnly                                         = true;
			colFlowType.DefaultCellStyle.ApplyStyle(styleEditable);
			colUniqueID.DefaultCellStyle.ApplyStyle(styleEditable);
			colVolumeDevice.DefaultCellStyle.ApplyStyle(styleEditable);
			colVolumeFinal.DefaultCellStyle.ApplyStyle(styleEditable);
			colValidity.DefaultCellStyle.ApplyStyle(styleEditable);
			colDataType.DefaultCellStyle.ApplyStyle(styleEditable);
			colExprType.DefaultCellStyle.ApplyStyle(styleEditable);
			colVersion.DefaultCellStyle.ApplyStyle(styleEditable);
			colFinalScale.DefaultCellStyle.ApplyStyle(styleEditable);
			colExprRaw.DefaultCellStyle.ApplyStyle(styleEditable);
			colExprAlter.DefaultCellStyle.ApplyStyle(styleEditable);
			colResultValidity.DefaultCellStyle.ApplyStyle(styleResult);
			colResultValue.DefaultCellStyle.ApplyStyle(styleResult);

			colUniqueID.DefaultCellStyle.Alignment                          = DataGridViewContentAlignment.MiddleRight;
			colVersion.DefaultCellStyle.Alignment                           = DataGridViewContentAlignment.MiddleRight;
			colFinalScale.DefaultCellStyle.Alignment                        = DataGridViewContentAlignment.MiddleRight;
			colExprRaw.DefaultCellStyle.Alignment                           = DataGridViewContentAlignment.MiddleLeft;
			colExprAlter.DefaultCellStyle.Alignment                         = DataGridViewContentAlignment.MiddleLeft;
			colResultValidity.DefaultCellStyle.Alignment                    = DataGridViewContentAlignment.MiddleCenter;
			colResultValue.DefaultCellStyle.Alignment                       = DataGridViewContentAlignment.MiddleRight;
			// G10 shows at most ten significant digits, so 0.333333333333 is displayed as
			// 0.3333333333.
			colFinalScale.DefaultCellStyle.Format                           = "G10";
			colResultValue.DefaultCellStyle.Format                          = "G10";

			// The timer (1000 ms interval) polls measurements only while the checkbox is checked;
			// cbAutoRefresh_CheckedChanged keeps the two in step afterwards.
			timUpdate.Enabled                                               = cbAutoRefresh.Checked;

			usApply.Offset                                                  = new Point(-5,0);
			Action actCheck = () => 
			{
				usApply.PaintCustom += UserAuthority.PaintCustomButtonLock;
			};
			AResult.Try(actCheck, false);
		}


		/// <summary>
		/// Returns false and changes nothing when the list equals the stored one element by element
		/// and in order, so the same addresses in another order count as new. Otherwise it stores a
		/// copy, so later changes to the caller's list do not reach this view.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual(_lastIPAddress))
				return false;

			_lastIPAddress = new List<string>(addressList);
			return true;
		}
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			// The set of devices written in this pass; the reload after a successful apply reads
			// back every assigned device so no rows are lost.
			List<string> temp = ipAddrApply ?? _lastIPAddress;

			// Run synchronously before the apply starts; Apply stays disabled until the completion
			// delegate re-enables it.
			Action actFormat = () =>
			{
				usApply.Enabled    = false;
				userLoading.Enabled = true;
			};

			// When isChanged is false the delegate stops after restoring the buttons, with no
			// retry dialog and no reload.
			WatchableEx.OnCompleteDelegate actApplyMany = (ts, result, isChanged) =>
			{
				// The counter is shared with RefreshMany, so apply and refresh passes are numbered
				// in one sequence, e.g. "Apply | #4 | … | 812 ms".
				usBottom.Text       = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
				usApply.Enabled     = true;
				userLoading.Enabled = false;

				if (!isChanged)
					return;
					                                
				// With any failed device a retry dialog opens; Yes calls ApplyMany again with only
				// result.Fail, so devices that succeeded are not written again. Any other answer
				// ends here without reloading the grid.
				if(result.Fail.Count > 0)
				{
					using (FormRetry form = new FormRetry())
					{
						form.BatchResult   = result;
						form.StartPosition = FormStartPosition.CenterParent;
						DialogResult ret   = form.ShowDialog();
						if (ret == DialogResult.Yes)
						{
							ApplyMany(result.Fail);
							return;
						}					
					}
					return;
				}

				

				// Waits one second, then reads back every assigned device, not only those in temp,
				// and rebuilds the grid from what the devices report.
				Thread.Sleep(1000);

				WatchableEx.RefreshManually<List<ItemA2300UserExpr>>(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));		
				
			};
			lock (_syncObject)
			{
				// RunSynchronously executes the action on the calling thread before
				// ApplyChangesManually is called.
				new Task(actFormat).RunSynchronously();
				WatchableEx.ApplyChangesManually(temp, GetChangesLambda, SetLambda, false, actApplyMany);
			}
		}
		/// <summary>
		/// Rebuilds every row from the devices, so edits that were not applied are discarded.
		/// </summary>
		public void RefreshMany()
		{
			Action actFormat = () =>
			{
				usReset.Enabled = false;
				userLoading.Visible = true;
			};

			Action<List<Wrapper<List<ItemA2300UserExpr>>>, TimeSpan> actRefreshMany = (data, ts) =>
			{			
				usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
				Action actRefresh = () =>
				{
					FillGridView(data);
				};
				AResult.Try(actRefresh, true);
				usReset.Enabled = true;
				userLoading.Visible = false;
			};

			lock (_syncObject)
			{
				new Task(actFormat).RunSynchronously();
				WatchableEx.RefreshManually(_lastIPAddress, GetLambda, actRefreshMany);
			} 
		}
		/// <summary>
		/// Updates only the result validity and value cells, leaving the other settings of the
		/// tagged items and any pending edits in place.
		/// </summary>
		private void RefreshManyMeasurement()
		{
			Action<List<Wrapper<List<MeasuredUserExpr>>>, TimeSpan> actRefreshManyMeassurement = (list, ts) =>
			{
				try
				{
					// An empty or missing reply leaves the previous results on screen.
					if (list == null || list.Count <= 0)
						return;

					foreach (DataGridViewRow row in dvSetup.Rows)
					{
						ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
						if (expr == null)
							continue;

						// Results are taken from the device whose address matches the row, and each
						// row is matched by Index within that device.
						Wrapper<List<MeasuredUserExpr>> wrapper = list.FirstOrDefault(w => w != null && w.IPAddress == expr.IPAddress);
						// A row whose device did not answer, or has no measurement with the row's
						// Index, gets null in both result cells, which blanks them.
						MeasuredUserExpr result = (wrapper == null || wrapper.Data == null) ? null : wrapper.Data.FirstOrDefault(f => f.Index == expr.Index);
						// Stored on the item as well, so a later redraw through FillRow shows the
						// same result.
						expr.Result             = result;

						row.Cells[colResultValidity.Index].Value = (result == null) ? null : result.Validity.ToDisplayString();
						row.Cells[colResultValue.Index].Value    = (result == null) ? null : result.GetValue();
					}

				}
				catch { }
			};

			lock (_syncObject)
			{
				WatchableEx.RefreshManually<List<MeasuredUserExpr>>(_lastIPAddress, GetLambdaMeasurement, actRefreshManyMeassurement);
			} 
		}


		/// <summary>
		/// Reads measurements and expression settings from one device and links each expression to
		/// the measurement with the same Index; an expression without a match gets Result null.
		/// </summary>
		private List<ItemA2300UserExpr> GetLambda(ModbusTcpClient d)
		{
			A2300Device device        = (A2300Device)d;
			List<MeasuredUserExpr> m  = device.GetMeasuredUserExprList();
			List<ItemA2300UserExpr> u = device.GetUserDefinedExpressionList();

			// link
			foreach (ItemA2300UserExpr ii in u)
				if (ii != null)
					ii.Result = m.FirstOrDefault(f => f.Index == ii.Index);

			return u;
		}
		private List<MeasuredUserExpr> GetLambdaMeasurement(ModbusTcpClient d)
		{
			A2300Device device        = (A2300Device)d;
			return device.GetMeasuredUserExprList();
		}

		/// <summary>
		/// Builds the change records for one device. Fresh settings are read from the device and
		/// compared with the grid items of the same address, one Index at a time in ascending
		/// order, and indexes the device does not report are skipped. Each compared pair gets a
		/// two-digit prefix from its Index and a starting number that grows by 1000 per index:
		/// indexes 3 and 7 give prefixes "03" and "07" with starts 0 and 1000.
		/// </summary>
		private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
		{
			// Device items are stamped with the same address string the grid rows carry, so both
			// sides have matching IPAddress values.
			string ipAddr                               = d.IpEndpoint.ToAddressString();
			List<ItemA2300UserExpr> deviceItems         = GetLambda(d);
			foreach (ItemA2300UserExpr item in deviceItems)
				item.IPAddress                          = ipAddr;

			List<ItemA2300UserExpr> gridItems           = dvSetup.Rows.OfType<DataGridViewRow>()
				.Select(row => row.Tag)
				.OfType<ItemA2300UserExpr>()
				.Where(f => f.IPAddress == ipAddr)
				.ToList();

			// Distinct on the anonymous object compares by Index value; when two grid rows share
			// an Index, only the first is compared below.
			var indexList                               = gridItems
				.Select(f => new { f.Index })
				.Distinct()
				.OrderBy(f => f.Index)
				.ToList();

			List<XChanges> changes                      = new List<XChanges>();
			int ix                                      = 0;
			int inc                                     = 1000;
			foreach (var idx in indexList)
			{
				ItemA2300UserExpr mLastItem             = deviceItems.FirstOrDefault(f => f.Index == idx.Index);
				if (mLastItem == null)
				{
					continue;
				}

				ItemA2300UserExpr mGridItem             = gridItems.FirstOrDefault(f => f.Index == idx.Index);

				string prefix                           = string.Format("{0:D2}", mLastItem.Index);
				List<XChanges> itemChanges              = mLastItem.GetChangesBetween(mGridItem, null, prefix, ix, (config, propName, s) => s, IgnoreComparisonType.BrowsableAttribute).ToList();
				if (itemChanges.Count > 0)
					changes.AddRange(itemChanges);

				ix                                     += inc;
			}

			return changes;
		}
		/// <summary>
		/// Writes every grid item of this device, changed or not, after unlocking control and then
		/// setup.
		/// </summary>
		private void SetLambda(ModbusTcpClient d)
		{
			string ipAddr                               = d.IpEndpoint.ToAddressString();

			List<ItemA2300UserExpr> gridItems           = dvSetup.Rows.OfType<DataGridViewRow>()
				.Select(row => row.Tag)
				.OfType<ItemA2300UserExpr>()
				.Where(f => f.IPAddress == ipAddr)
				.ToList();

			A2300Device device                          = (A2300Device)d;
			device.UnlockControl();
			device.UnlockSetup();

			foreach (ItemA2300UserExpr item in gridItems)
				device.SetUserDefinedExpression(item);
		}


		/// <summary>
		/// Rebuilds the whole grid from a refresh result and keeps the scroll position. Devices are
		/// ordered by IP address and their items by Index, each item's IPAddress is taken from its
		/// wrapper, and the item is stored in row.Tag, which every edit handler relies on. A
		/// wrapper with null Data adds no rows.
		/// </summary>
		private void FillGridView(List<Wrapper<List<ItemA2300UserExpr>>> data)
		{
			int firstRowIndex                           = dvSetup.FirstDisplayedScrollingRowIndex;

			dvSetup.Rows.Clear();
			foreach (Wrapper<List<ItemA2300UserExpr>> wrapper in data.OrderBy(f => f.IPAddress, _comparer))
			{
				// IP Address
				string ipAddr                           = wrapper.IPAddress;
				if (wrapper.Data == null)
					continue;

				foreach (ItemA2300UserExpr item in wrapper.Data.OrderBy(f => f.Index))
				{
					item.IPAddress                      = ipAddr;
					object[] rowObject                  = CreateValues(item);
					DataGridViewRow dgvRow              = new DataGridViewRow();
					dgvRow.CreateCells(dvSetup);
					dgvRow.SetValues(rowObject);
					dgvRow.Resizable                    = DataGridViewTriState.False;
					dgvRow.Tag                          = item;
					dgvRow.MinimumHeight                = 25;

					dvSetup.Rows.Add(dgvRow);
				}
			}

			// The saved first visible row is clamped to the new row count: with 12 rows a saved 40
			// becomes 11, and a saved -1 becomes 0.
			if (dvSetup.RowCount > 0)
			{
				if (firstRowIndex < 0)
					firstRowIndex = 0;
				else if (firstRowIndex > (dvSetup.RowCount - 1))
					firstRowIndex = dvSetup.RowCount - 1;

				dvSetup.ClearSelection();
				dvSetup.FirstDisplayedScrollingRowIndex = firstRowIndex;

				dvSetup.AutoResizeRows();
			}
		}

		/// <summary>
		/// Redraws one row from its tagged item; a row without an item is left as it is.
		/// </summary>
		private static void FillRow(DataGridViewRow row)
		{
			ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
			if (expr == null)
				return;

			object[] rowObject = CreateValues(expr);
			row.SetValues(rowObject);
		}
		/// <summary>
		/// The values must follow the grid's column order exactly, 15 entries from IP address to
		/// result value. Infix expressions get null in the Final Scale column, and
		/// dvSetup_CellBeginEdit blocks editing that cell for them.
		/// </summary>
		private static object[] CreateValues(ItemA2300UserExpr item)
		{
			if(item.ExpressionType == UserExpressionType.Infix)
			{
				return new object[]
				{
					item.IPAddress,
					item.Index,
					item.Validity,
					item.DataType,
					item.FlowType,
					item.UniqueNumber,
					item.VolumeGather.ToDisplayString(),
					item.VolumeIntegrate.ToDisplayString(),
					item.ExpressionType.ToDisplayString(),
					item.Version,
					null,
					item.GetExpression_Raw(),
					item.GetExpression_Alter(),
					item.Result == null ? null : item.Result.Validity.ToDisplayString(),
					item.Result == null ? null : item.Result.GetValue(),
				};
			}
			else
			{
				return new object[]
				{
					item.IPAddress,
					item.Index,
					item.Validity,
					item.DataType,
					item.FlowType,
					item.UniqueNumber,
					item.VolumeGather.ToDisplayString(),
					item.VolumeIntegrate.ToDisplayString(),
					item.ExpressionType.ToDisplayString(),
					item.Version,
					item.GetFinalScale(),
					item.GetExpression_Raw(),
					item.GetExpression_Alter(),
					item.Result == null ? null : item.Result.Validity.ToDisplayString(),
					item.Result == null ? null : item.Result.GetValue(),
				};

			}
		}


		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}
		/// <summary>
		/// Devices are written only after the warning is answered Yes and the password check
		/// returns OK; either refusal returns without touching them.
		/// </summary>
		private void usApply_Click(object sender, EventArgs e)
		{
			if (MessageBox2.ShowWarning() != DialogResult.Yes)
				return;

			if (UserAuthority.CheckPassword() != DialogResult.OK)
				return;

			ApplyMany();
			return;
		}
		/// <summary>
		/// Takes the lock so closing cannot run while an apply or refresh is starting; the control
		/// removes itself only when its parent is a Panel.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				Panel panel = Parent as Panel;
				if (panel == null)
					return;

				panel.Controls.Remove(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Clicking outside the current selection selects just the clicked cell and makes it
		/// current. Clicking inside it narrows the selection to cells of the clicked column whose
		/// values are non-null and of the same runtime type as the clicked cell's, so a selection
		/// spanning columns collapses to one column. Callers make sure the clicked value is not
		/// null.
		/// </summary>
		private static void SelectRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			DataGridViewCell owner   = dv[columnIndex, rowIndex];
			bool containsOwner       = dv.SelectedCells.Contains(owner);
			if (!containsOwner)
			{
				dv.ClearSelection();
				dv.CurrentCell  = owner;
				owner.Selected  = true;
			}
			else
			{
				// SelectedCells is captured before ClearSelection so the earlier selection can
				// still be filtered.
				DataGridViewSelectedCellCollection cells     = dv.SelectedCells;
				dv.ClearSelection();
				foreach (DataGridViewCell cell in cells)
				{
					cell.Selected = (cell.Value != null) && (cell.ColumnIndex == columnIndex) && (cell.Value.GetType() == owner.Value.GetType());
				}
			}
		}
		/// <summary>
		/// Opens the popup of the clicked column, preset with the clicked row's value, and gives it
		/// every distinct row that has a selected cell, so one choice sets that property on all of
		/// them. Columns without a popup, such as Version or IP address, do nothing here.
		/// </summary>
		private void EditRow(DataGridView dv, int rowIndex, int columnIndex, Rectangle rect)
		{
			DataGridViewRow row    = dv.Rows[rowIndex];

			ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
			if (expr == null)
				return;
			
			SelectRow(dv, rowIndex, columnIndex);

			List<DataGridViewRow> rows = dv.SelectedCells.OfType<DataGridViewCell>()
				.Select(f => f.OwningRow)
				.Distinct()
				.ToList();

			if (columnIndex == colValidity.Index)
			{
				_menuValidity.InnerControl.Source = rows;
				_menuValidity.InnerControl.Value  = expr.Validity;
				_menuValidity.Show(rect);
			}
			else if (columnIndex == colDataType.Index)
			{
				_menuDataType.InnerControl.Source = rows;
				_menuDataType.InnerControl.Value  = expr.DataType;
				_menuDataType.Show(rect);
			}
			else if (columnIndex == colFlowType.Index)
			{
				_menuFlowType.InnerControl.Source = rows;
				_menuFlowType.InnerControl.Value  = expr.FlowType;
				_menuFlowType.Show(rect);
			}
			else if (columnIndex == colVolumeDevice.Index)
			{
				_menuVolumeIntegrate.InnerControl.Source = rows;
				_menuVolumeIntegrate.InnerControl.Value  = expr.VolumeIntegrate;
				_menuVolumeIntegrate.Show(rect);
			}
			else if (columnIndex == colVolumeFinal.Index)
			{
				_menuVolumeGather.InnerControl.Source    = rows;
				_menuVolumeGather.InnerControl.Value     = expr.VolumeGather;
				_menuVolumeGather.Show(rect);
			}
			else if (columnIndex == colExprType.Index)
			{
				_menuExprType.InnerControl.Source        = rows;
				_menuExprType.InnerControl.Value         = expr.ExpressionType;
				_menuExprType.Show(rect);
			}
		}
		/// <summary>
		/// Copies a typed cell into the tagged item and redraws the row. Version is clamped to
		/// 0..255 and Unique Number to 0..65535, with text that does not parse becoming 0: "abc"
		/// gives 0, "300" gives 255 for Version, "70000" gives 65535 for Unique Number. Other
		/// columns change nothing here, so FillRow simply shows the item's current value again.
		/// </summary>
		private void ParseRow(DataGridView dv, int rowIndex, int columnIndex)
		{
			DataGridViewRow row                  = dv.Rows[rowIndex];
			DataGridViewCell cell                = dv.Rows[rowIndex].Cells[columnIndex];
			ItemA2300UserExpr expr               = row.Tag as ItemA2300UserExpr;
			if (expr == null)
				return;

			string str                           = (cell.Value == null) ? string.Empty : cell.Value.ToString();
			int val;

			if (columnIndex == colVersion.Index)
			{
				if (!int.TryParse(str, out val)) val = 0;
				if (val < 0) val = 0;
				if (val > byte.MaxValue) val = byte.MaxValue;
				expr.Version = (byte)val;
			}
			else if (columnIndex == colFinalScale.Index)
			{
				expr.SetFinalScale(str);
			}
			else if(columnIndex == colUniqueID.Index)
			{
				if (!int.TryParse(str, out val)) val = 0;
				if (val < 0) val = 0;
				if (val > ushort.MaxValue) val = ushort.MaxValue;
				expr.UniqueNumber = (ushort)val;
			}

			FillRow(row);
			dvSetup.AutoResizeRow(row.Index);
		}

		/// <summary>
		/// Any close other than an item click discards the choice. Each cell receives the value and
		/// then goes through ParseRow, so the item is updated with the same clamping as a typed
		/// edit.
		/// </summary>
		private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewCell> cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
			if (cells == null)
				return;

			foreach(DataGridViewCell cell in cells)
			{
				cell.Value = _menuSameValue.InnerControl.Value;
				ParseRow(cell.DataGridView, cell.RowIndex, cell.ColumnIndex);
			}
		}
		/// <summary>
		/// The chosen validity goes to the item of every passed row; rows without an item are
		/// skipped.
		/// </summary>
		private void _menuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewRow> rows = _menuValidity.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
				return;
			foreach (DataGridViewRow row in rows)
			{
				if (row == null)
					continue;

				ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
				if(expr != null)
				{
					expr.Validity = _menuValidity.InnerControl.Value;
					FillRow(row);
				}
			}
		}
		private void _menuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewRow> rows = _menuDataType.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
				return;
			foreach (DataGridViewRow row in rows)
			{
				if (row == null)
					continue;

				ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
				if(expr != null)
				{
					// Rows that already hold the chosen data type are left untouched, final scale
					// included.
					UserExprDataType old = expr.DataType;
					if (old == _menuDataType.InnerControl.Value)
						continue;

					// 소숫점이 필요없는 값에 대해 소숫점이 들어가 있을 수 있으므로 무조건 설정해준다.
					string backup = expr.GetFinalScale().ToString();

					// Order matters: the scale text is taken under the old type and written back
					// only after the new type is set.
					expr.DataType = _menuDataType.InnerControl.Value;
					expr.SetFinalScale(backup);
					FillRow(row);
				}
			}
		}
		private void _menuExprType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewRow> rows = _menuExprType.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
				return;
			foreach (DataGridViewRow row in rows)
			{
				if (row == null)
					continue;

				ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
				if(expr != null)
				{
					expr.ExpressionType = _menuExprType.InnerControl.Value;
					FillRow(row);
				}
			}
		}
		private void _menuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewRow> rows = _menuFlowType.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
				return;
			foreach (DataGridViewRow row in rows)
			{
				if (row == null)
					continue;

				ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
				if(expr != null)
				{
					expr.FlowType = _menuFlowType.InnerControl.Value;
					FillRow(row);
				}
			}
		}
		/// <summary>
		/// Changing either volume unit decides how the expression is scaled. Equal units select
		/// plain Infix; different units switch to InfixWithFinalScale with DOUBLE64 data and a
		/// final scale of gather ratio divided by integrate ratio, e.g. ratios 1000 and 1 give
		/// 1000, and 1 and 1000 give 0.001.
		/// </summary>
		private void _menuVolumeIntegrate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewRow> rows = _menuVolumeIntegrate.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
				return;
			foreach (DataGridViewRow row in rows)
			{
				if (row == null)
					continue;

				ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
				if(expr != null)
				{
					expr.VolumeIntegrate = _menuVolumeIntegrate.InnerControl.Value;

					if (expr.VolumeIntegrate == expr.VolumeGather)
					{
						expr.ExpressionType = UserExpressionType.Infix;
					}
					else
					{
						expr.ExpressionType = UserExpressionType.InfixWithFinalScale;
						expr.DataType       = UserExprDataType.DOUBLE64;
						double ratio        = expr.VolumeGather.ToUnitRatio() / expr.VolumeIntegrate.ToUnitRatio();
						// The "R" format produces text that parses back to the same double.
						expr.SetFinalScale(ratio.ToString("R"));
					}

					FillRow(row);
				}
			}
		}
		/// <summary>
		/// Mirrors the integrate handler with the roles of the two units swapped; here the scale is
		/// passed to SetFinalScale as a double rather than as text.
		/// </summary>
		private void _menuVolumeGather_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
				return;

			List<DataGridViewRow> rows = _menuVolumeGather.InnerControl.Source as List<DataGridViewRow>;
			if (rows == null)
				return;
			foreach (DataGridViewRow row in rows)
			{
				if (row == null)
					continue;

				ItemA2300UserExpr expr = row.Tag as ItemA2300UserExpr;
				if(expr != null)
				{
					expr.VolumeGather = _menuVolumeGather.InnerControl.Value;

					if (expr.VolumeGather == expr.VolumeIntegrate)
					{
						expr.ExpressionType = UserExpressionType.Infix;
					}
					else
					{
						expr.ExpressionType = UserExpressionType.InfixWithFinalScale;
						expr.DataType       = UserExprDataType.DOUBLE64;
						double ratio        = expr.VolumeGather.ToUnitRatio() / expr.VolumeIntegrate.ToUnitRatio();
						expr.SetFinalScale(ratio);
					}

					FillRow(row);
				}
			}
		}

		/// <summary>
		/// Blocks editing the Final Scale cell of Infix rows, which show no final scale; every
		/// other cell edits normally.
		/// </summary>
		private void dvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataGridView dv = dvSetup;
			if (e.RowIndex < 0)
				return;

			if (e.ColumnIndex < 0)
				return;

			ItemA2300UserExpr expr = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
			if (expr != null && (expr.ExpressionType == UserExpressionType.Infix) && (e.ColumnIndex == colFinalScale.Index))
				e.Cancel = true;
		}
		/// <summary>
		/// Every finished text edit goes through ParseRow, which rewrites the row from the item;
		/// for the expression columns that shows the bytes stored by dvSetup_CellParsing, or the
		/// previous expression when parsing failed.
		/// </summary>
		private void dvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dv = dvSetup;
			if (e.RowIndex < 0)
				return;

			ParseRow(dv, e.RowIndex, e.ColumnIndex);			
		}
		private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;

			Common_CellMouseClick(e);
		}
		/// <summary>
		/// A left double-click reaches the same handler as a right-click; only a right-click on
		/// Version shows the same-value menu.
		/// </summary>
		private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			

			Common_CellMouseClick(e);
		}
		/// <summary>
		/// An expression cell accepts text only when ItemA2300UserExpr can turn it into bytes. On
		/// success the bytes go into the item, both expression cells get the changed style because
		/// both show the same expression, and ParsingApplied makes the grid keep e.Value. On
		/// failure the item stays as it was.
		/// </summary>
		private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0)
				return;

			DataGridView dv = sender as DataGridView;
			if (dv == null)
				return;

			ItemA2300UserExpr expr = dv.Rows[e.RowIndex].Tag as ItemA2300UserExpr;
			if (expr == null)
				return;

			string str;
			byte[] bytes;
			bool result;

			if(e.ColumnIndex == colExprRaw.Index)
			{
				str                 = e.Value as string;
				result              = ItemA2300UserExpr.TrySetExpression_Raw(str, out bytes);
				
				if(result)
				{
					expr.BytesExpression = bytes;
					dv[colExprRaw.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);
					dv[colExprAlter.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);
					e.ParsingApplied     = true;
				}
			}
			else if (e.ColumnIndex == colExprAlter.Index)
			{
				str                 = e.Value as string;
				result              = ItemA2300UserExpr.TrySetExpression_Alter(str, out bytes);
				
				if(result)
				{
					expr.BytesExpression = bytes;
					dv[colExprRaw.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);
					dv[colExprAlter.Index, e.RowIndex].Style.ApplyStyle(_styleChanged);
					e.ParsingApplied     = true;
				}
			}
		}
		private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// cmsEmpty has no items, so it replaces the editor's own context menu and
			// right-clicking inside an editor shows nothing.
			e.Control.ContextMenuStrip = cmsEmpty;
		}
		/// <summary>
		/// Header cells paint their background, then the custom header, then everything else on
		/// top. Body cells paint normally and then get a combo marker in the six popup-driven
		/// columns when they hold a value.
		/// </summary>
		private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			DataGridView dv = sender as DataGridView;
			if (dv == null)
				return;

			if (e.RowIndex < 0)
			{
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled    = true;
			}
			else
			{
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled    = true;

				// 표식 그리기
				int[] targetX    = { colValidity.Index, colDataType.Index, colFlowType.Index, colVolumeDevice.Index, colVolumeFinal.Index, colExprType.Index };
				if (!targetX.Contains(e.ColumnIndex))
					return;

				DataGridViewCell cell    = dv[e.ColumnIndex, e.RowIndex];
				if(cell.Value != null)
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
			}
		}
		/// <summary>
		/// Puts the changed style on a cell after its value changes, unless its inherited style
		/// carries the same Tag as the default style. Expression cells are skipped because
		/// dvSetup_CellParsing styles them, and only after a successful parse.
		/// </summary>
		private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0)
				return;

			DataGridView dv = sender as DataGridView;
			if (dv == null)
				return;

			DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];


			if (e.ColumnIndex == colExprRaw.Index) return;
			if (e.ColumnIndex == colExprAlter.Index) return;

			if (!Equals(cell.InheritedStyle.Tag, _styleDefault.Tag))
				cell.Style.ApplyStyle(_styleChanged);
		}
		/// <summary>
		/// Space or F2 opens the current cell's popup at that cell's position on screen; empty
		/// cells are ignored. KeyCode carries no modifier bits, so Shift+Space also matches.
		/// </summary>
		private void dvSetup_KeyDown(object sender, KeyEventArgs e)
		{
			Keys[] keyX        = { Keys.Space, Keys.F2 };
			if (!keyX.Contains(e.KeyCode & Keys.KeyCode))
				return;

			DataGridView dv    = dvSetup;
			if (dv.CurrentCell == null)
				return;

			object o           = dv.CurrentCell.Value;
			if (o == null)
				return;

			Rectangle rect     = dv.GetCellDisplayRectangle(dv.CurrentCell.ColumnIndex, dv.CurrentCell.RowIndex, true);
			Rectangle winRect  = dv.RectangleToScreen(rect);
			EditRow(dv, dv.CurrentCell.RowIndex, dv.CurrentCell.ColumnIndex, winRect);
		}

		/// <summary>
		/// A header click selects the whole column. A body click is ignored while the cell is being
		/// edited or when it holds null.
		/// </summary>
		void Common_CellMouseClick(DataGridViewCellMouseEventArgs e)
		{
			DataGridView dv    = dvSetup;
			if (e.ColumnIndex < 0)
				return;

			if(e.RowIndex < 0)
			{
				// slct all column.
				dv.ClearSelection();
				for(int ix=0; ix<dv.RowCount; ix++)
				{
					dv[e.ColumnIndex, ix].Selected    = true;
				}
			}
			else
			{
				DataGridViewCell cell                 = dv[e.ColumnIndex, e.RowIndex];
				if (cell.IsInEditMode)
					return;

				object o                              = dv[e.ColumnIndex, e.RowIndex].Value;
				if (o == null)
					return;

				// e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
				// position gives the cell's top-left on screen: mouse at (500, 300) with e at (12,
				// 8) places the popup rectangle at (488, 292), sized like the cell.
				Rectangle rect                        = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

				bool handled  = false;

				if (e.Button == MouseButtons.Right)
				{
					if(e.ColumnIndex == colVersion.Index)
					{
						// Version column.
						SelectRow(dv, e.RowIndex, e.ColumnIndex);
						// The clicked Version value is offered for every selected cell, which
						// SelectRow has just limited to the Version column.
						_menuSameValue.InnerControl.Source     = dv.SelectedCells.OfType<DataGridViewCell>().Distinct().ToList();
						_menuSameValue.InnerControl.Value      = dv[e.ColumnIndex, e.RowIndex].Value;
						_menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
						_menuSameValue.Show(rect);
						handled                                = true;
					}
				}

				if(!handled)
					EditRow(dv, e.RowIndex, e.ColumnIndex, rect);
			}
		}

		private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			timUpdate.Enabled    = cbAutoRefresh.Checked;
		}
		/// <summary>
		/// Polls measurements once per timer interval while auto-polling is checked.
		/// </summary>
		private void timUpdate_Tick(object sender, EventArgs e)
		{
			RefreshManyMeasurement();
		}
	}
}
