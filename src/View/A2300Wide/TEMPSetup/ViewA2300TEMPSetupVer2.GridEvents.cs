/*
 * Fills three data-bound grids from per-device temperature configuration and handles their cell
 * events: setup rows, event-threshold rows and event-difference rows. FillGridView flattens the
 * device wrappers, copies each wrapper's IP address (and the unit's SubunitID) onto the items, and
 * replaces the _configs, _eventsThr and _eventsDiff binding lists that the grids display.
 * Formatting and parsing go through TryFormat and TryParse, keyed by each column's
 * DataPropertyName. An edited cell gets the _styleChanged style, and changing a setup row's
 * temperature unit converts that unit's threshold and difference values in place. The Reset, Apply
 * and Close buttons call RefreshMany, ApplyMany, or remove and dispose the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;

namespace A2300SetupManager.View.A2300Wide.TEMPSetup
{
	public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder
	{
		/// <summary>
		/// Rebuilds all three grids from scratch: items are sorted by IP address with _comparer,
		/// and the same item objects are modified (IPAddress, SubunitID) before they are bound.
		/// </summary>
		void FillGridView(List<Wrapper<List<ConfigTEMPV2>>> data)
		{
			#region Sync

			// Flattens every wrapper's units into one list and drops null units; each remaining
			// unit gets its wrapper's IP address, so a row always shows which device it came from.
			var configs =
			(
				from wrapper in data.OrderBy(f => f.IPAddress, _comparer)
				from unit in wrapper.Data
				from it in new[] { new { Item = unit, Addr = wrapper.IPAddress, } }
				where it.Item != null
				select it
			).Select(it =>
			{
				it.Item.IPAddress = it.Addr;
				return it.Item;
			}).ToList();

			// Threshold rows are ordered by IP address, then SubunitID, and each threshold copies
			// its parent unit's address and subunit so it can be matched back to that unit.
			var thrs =
			(
				from unit in configs.OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID)
				from thr in unit.GetEventThreshold()
				from it in new[] { new { Item = thr, Addr = unit.IPAddress, unit.SubunitID, } }
				where it.Item != null
				select it
			).Select(it =>
			{
				it.Item.IPAddress = it.Addr;
				it.Item.SubunitID = it.SubunitID;
				return it.Item;
			}).ToList();

			// Null units are filtered before unit.EventDiff is read, so reading it cannot throw;
			// units without an EventDiff add no row to the difference grid.
			var diffs =
			(
				from wrapper in data.OrderBy(f => f.IPAddress, _comparer)
				from unit in wrapper.Data
				where unit != null
				from it in new[] { new { Item = unit.EventDiff, Addr = wrapper.IPAddress, unit.SubunitID, } }
				where it.Item != null
				select it
			).Select(it =>
			{
				it.Item.IPAddress = it.Addr;
				it.Item.SubunitID = it.SubunitID;
				return it.Item;
			}).ToList();

			#endregion

			// New BindingList instances replace the old ones, so code holding the previous lists
			// no longer sees what the grids show.
			_configs = new BindingList<ConfigTEMPV2>(configs);
			_eventsThr = new BindingList<ConfigTEMPV2EventThr>(thrs);
			_eventsDiff = new BindingList<ConfigTEMPV2EventDiff>(diffs);

			dvSetup.DataSource = _configs;
			// Clearing the selection after binding stops the first row from appearing selected.
			dvSetup.ClearSelection();

			dvThr.DataSource = _eventsThr;
			dvThr.ClearSelection();

			dvDiff.DataSource = _eventsDiff;
			dvDiff.ClearSelection();

			AdjustInnerHeight();
		}

		private void usReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void usApply_Click(object sender, EventArgs e)
		{
			// Both the warning dialog and the password check must pass; declining either one
			// returns before anything is applied.
			if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
			if (UserAuthority.CheckPassword() != DialogResult.OK) return;

			ApplyMany(null);
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			// Removal and disposal run while holding _syncObject; if the parent is not a Panel,
			// the method returns and the control stays in place.
			lock (_syncObject)
			{
				var parent = Parent as Panel;
				if (parent == null) return;

				parent.Controls.Remove(this);

				base.Dispose();
			}
		}

		/// <summary>
		/// Skips header cells (index -1), then lets TryFormat render the value by the column's
		/// bound property name.
		/// </summary>
		private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
			if (it == null) return;

			object output;
			var result = TryFormat(it, view.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);

			e.Value = output;
			// When TryFormat returns false, the grid still formats the output value its default
			// way.
			e.FormattingApplied = result;
		}

		/// <summary>
		/// A right click calls the shared setup handler with false, and a left double-click calls
		/// it with true.
		/// </summary>
		private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			var view = sender as DataGridView;
			if (view == null) return;

			CommonSetup_CellMouseClick(view, e, false);
		}

		private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			var view = sender as DataGridView;
			if (view == null) return;

			CommonSetup_CellMouseClick(view, e, true);
		}

		private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var view = sender as DataGridView;
			if (view == null) return;

			if (e.RowIndex < 0)
			{
				// Header cells are drawn in three steps: the stock background, the custom header
				// on top, and then the remaining parts (text, borders) over it, so the label stays
				// visible.
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			}
			else
			{
				// Body cells are painted in full first, so a combo marker can be drawn on top for
				// enum values.
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;

				var cell = view[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null) return;

				var type = cell.Value.GetType();
				// VoltageReverseDCM is an enum, so it is tested first; it gets a marker only when
				// IsSupported is true, while any other enum value always gets one.
				if (cell.Value.GetType() == typeof(VoltageReverseDCM))
				{
					var dcm = view[e.ColumnIndex, e.RowIndex].Value as VoltageReverseDCM? ?? VoltageReverseDCM.NotSupported;
					if (dcm.IsSupported()) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}
				else if (type.IsEnum)
				{
					ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}
			}
		}

		private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
			if (it == null) return;

			object output;
			var result = TryParse(it, view.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);

			e.Value = output;
			e.ParsingApplied = result;
		}

		private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var cell = view[e.ColumnIndex, e.RowIndex];
			// Any committed value change marks the cell with the changed style until the grid is
			// rebuilt.
			cell.Style.ApplyStyle(_styleChanged);

			var propertyName = view.Columns[e.ColumnIndex].DataPropertyName;
			// When the unit column changes, each threshold and the difference of that unit whose
			// unit differs is converted in place to the new unit.
			if (propertyName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.TempUnitType))
			{
				var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
				if (it == null) return;

				short value;

				foreach (var thr in it.GetEventThreshold())
				{
					if (thr.TempUnitType == it.TempUnitType) continue;

					switch (it.TempUnitType)
					{
						case TempUnit.Celsius:
							thr.TempUnitType = TempUnit.Celsius;
							// Absolute thresholds use the offset of 320. Worked example: 1220 in
							// Fahrenheit becomes round((1220-320)/1.8) = 500 in Celsius, and 500
							// converts back to round(500*1.8+320) = 1220. The Fahrenheit bounds
							// 320..2120 are exactly the image of the Celsius bounds 0..1000.
							value = (short)Math.Round((thr.Threshold - 320) / 1.8f);
							thr.Threshold = FitToRange(value, 0, 1000);
							break;

						case TempUnit.Fahrenheit:
							thr.TempUnitType = TempUnit.Fahrenheit;
							value = (short)Math.Round(thr.Threshold * 1.8f + 320);
							thr.Threshold = FitToRange(value, 320, 2120);
							break;
					}
				}

				var diff = it.EventDiff;
				if (diff != null && diff.TempUnitType != it.TempUnitType)
				{
					switch (it.TempUnitType)
					{
						case TempUnit.Celsius:
							diff.TempUnitType = TempUnit.Celsius;
							// A difference is a span between two temperatures, so only the 1.8
							// factor applies, with no offset. For example, 100 in Celsius becomes
							// 180 in Fahrenheit, and 1000 becomes 1800, which is the Fahrenheit
							// upper bound.
							value = (short)Math.Round(diff.Threshold / 1.8f);
							diff.Threshold = FitToRange(value, 0, 1000);
							break;

						case TempUnit.Fahrenheit:
							diff.TempUnitType = TempUnit.Fahrenheit;
							value = (short)Math.Round(diff.Threshold * 1.8f);
							diff.Threshold = FitToRange(value, 0, 1800);
							break;
					}
				}

				// The threshold and difference grids are bound to the same objects that were just
				// changed, so their threshold columns are repainted to show the new values and
				// unit labels.
				dvThr.InvalidateColumn(colThrThreshold.Index);
				dvDiff.InvalidateColumn(colDiffThreshold.Index);
			}
		}

		private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// An empty context menu replaces the editing control's default text-box menu while a
			// cell is being edited.
			e.Control.ContextMenuStrip = cmsEmpty;
		}

		private void dvThr_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
			if (it == null) return;

			object output;
			var result = TryFormat(it, view.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);

			e.Value = output;
			e.FormattingApplied = result;
		}

		private void dvThr_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			var view = sender as DataGridView;
			if (view == null) return;

			CommonEventThr_CellMouseClick(view, e, false);
		}

		private void dvThr_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			var view = sender as DataGridView;
			if (view == null) return;

			CommonEventThr_CellMouseClick(view, e, true);
		}

		private void dvThr_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var view = sender as DataGridView;
			if (view == null) return;

			if (e.RowIndex < 0)
			{
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			}
			else
			{
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;

				var cell = view[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null) return;

				if (cell.Value.GetType().IsEnum)
				{
					// On the threshold grid, an enum cell shows its combo marker only when its
					// inherited style Tag differs from the default style's Tag.
					var __styleChanged = cell.InheritedStyle.Tag as string != _styleDefault.Tag as string;
					if (__styleChanged) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}

				var propertyName = view.Columns[e.ColumnIndex].DataPropertyName;
				if (propertyName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
				{
					var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
					if (it == null) return;

					// After normal painting, the row's unit is drawn as a small 8-point "[unit]"
					// label in the top-left corner of the threshold cell.
					var str = string.Format("[{0}]", it.TempUnitType.ToDisplayString());

					using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
					using (var format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, })
					using (var font = new Font(view.Font.FontFamily, 8))
					{
						e.Graphics.DrawString(str, font, brush, e.CellBounds, format);
					}
				}
			}
		}

		private void dvThr_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
			if (it == null) return;

			object output;
			var result = TryParse(it, view.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);

			e.Value = output;
			e.ParsingApplied = result;
		}

		/// <summary>
		/// Unlike the setup grid, a change here only marks the cell and triggers no unit
		/// conversion.
		/// </summary>
		private void dvThr_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var cell = view[e.ColumnIndex, e.RowIndex];
			cell.Style.ApplyStyle(_styleChanged);
		}

		private void dvThr_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			e.Control.ContextMenuStrip = cmsEmpty;
		}

		/// <summary>
		/// Same steps as the threshold handlers, but bound items are cast to ConfigTEMPV2EventDiff.
		/// </summary>
		private void dvDiff_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
			if (it == null) return;

			object output;
			var result = TryFormat(it, view.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);

			e.Value = output;
			e.FormattingApplied = result;
		}

		private void dvDiff_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Right) return;

			var view = sender as DataGridView;
			if (view == null) return;

			CommonEventDiff_CellMouseClick(view, e, false);
		}

		private void dvDiff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
			if (e.Button != MouseButtons.Left) return;

			var view = sender as DataGridView;
			if (view == null) return;

			CommonEventDiff_CellMouseClick(view, e, true);
		}

		/// <summary>
		/// Painting matches the threshold grid: custom header, a style-dependent enum marker, and
		/// the unit label on the Threshold column.
		/// </summary>
		private void dvDiff_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var view = sender as DataGridView;
			if (view == null) return;

			if (e.RowIndex < 0)
			{
				e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
				ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
				e.Handled = true;
			}
			else
			{
				e.Paint(e.ClipBounds, e.PaintParts);
				e.Handled = true;

				var cell = view[e.ColumnIndex, e.RowIndex];
				if (cell.Value == null) return;

				if (cell.Value.GetType().IsEnum)
				{
					var __styleChanged = cell.InheritedStyle.Tag as string != _styleDefault.Tag as string;
					if (__styleChanged) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
				}

				var propertyName = view.Columns[e.ColumnIndex].DataPropertyName;
				if (propertyName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold))
				{
					var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
					if (it == null) return;

					var str = string.Format("[{0}]", it.TempUnitType.ToDisplayString());

					using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
					using (var format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, })
					using (var font = new Font(view.Font.FontFamily, 8))
					{
						e.Graphics.DrawString(str, font, brush, e.CellBounds, format);
					}
				}
			}
		}

		/// <summary>
		/// Parsed input goes through TryParse for the difference item; ParsingApplied tells the
		/// grid whether to keep the output or use its own parsing.
		/// </summary>
		private void dvDiff_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

			var view = sender as DataGridView;
			if (view == null) return;

			var it = view.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
			if (it == null) return;

			object output;
			var result = TryParse(it, view.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);

			e.Value = output;
			e.ParsingApplied = result;
		}
	}
}
