/*
 * Handles mouse clicks on the setup grids by opening popup editors and writing the chosen value
 * back into every selected cell. A click handler first narrows the grid's selection to the clicked
 * column, stores those cells as the popup's Source, seeds the popup with the clicked cell's value
 * and shows it over the cell. When the popup closes through an item click, its Closing handler
 * writes the popup value into each stored cell. Numeric entries go through the TryParse overloads,
 * which convert text to raw register units and clamp it to the field's range. TryFormat does the
 * reverse for display, and AdjustInnerHeight sizes the upper split panel to the setup grid's rows.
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

namespace A2300SetupManager.View.A2300Wide.TEMPSetup
{
    /// <summary>
    /// ViewA2300TEMPSetupVer2.
    /// UI 재설계에 따라 장비에 설정하는 프로퍼티 모두 표시.
    /// </summary>
    public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder
    {
        private void dvDiff_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so row and column header changes are ignored and never
            // get the changed style.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView; if (dv == null) return;
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            // Marks the edited cell with _styleChanged; values written in code by the popup
            // Closing handlers also raise this event, so cells filled in bulk are marked too.
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvDiff_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Replaces the edit control's own right-click menu with cmsEmpty while a numeric cell
            // is being edited in place.
            e.Control.ContextMenuStrip = cmsEmpty; //숫자 컨트롤에서 우클릭 메뉴 끄기
        }

        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a close caused by clicking an item applies the value; closing by Escape or by
            // clicking elsewhere leaves every cell as it was.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            // Source holds the cells captured by the click handler just before Show; anything
            // else, or nothing, makes the close a no-op.
            List<DataGridViewCell> cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;
            object value;

            foreach (var cell in cells)
            {
                // Read-only cells in the captured selection are skipped and keep their value.
                if (cell.ReadOnly) { }
                else if (cell.OwningRow.DataBoundItem is ConfigTEMPV2) //instance 구분 (공통)
                {
                    var par = (ConfigTEMPV2)cell.OwningRow.DataBoundItem;
                    // The returned flag is ignored: for a property with no parse rule, value is
                    // the popup's raw input and is still written to the cell.
                    TryParse(par, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);

                    cell.Value = value;
                }
                else if (cell.OwningRow.DataBoundItem is ConfigTEMPV2EventThr) //instance 구분 (유닛별)
                {
                    var par = (ConfigTEMPV2EventThr)cell.OwningRow.DataBoundItem;
                    TryParse(par, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);

                    cell.Value = value;
                }
                else if (cell.OwningRow.DataBoundItem is ConfigTEMPV2EventDiff) //instance 구분 (차이)
                {
                    var par = (ConfigTEMPV2EventDiff)cell.OwningRow.DataBoundItem;
                    TryParse(par, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);

                    cell.Value = value;
                }
            }
        }

        private void _menuBuzzer_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuBuzzer.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            // Enum menus reach cells only through the read-only column branch of the click
            // handlers; setting Value in code is not blocked by ReadOnly, so each captured cell
            // takes the chosen value.
            foreach (var cell in cells) cell.Value = _menuBuzzer.InnerControl.Value;
        }

        private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuPolarity.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuPolarity.InnerControl.Value;
        }

        private void _menuDOMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuDOMode.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuDOMode.InnerControl.Value;
        }

        private void _menuEventReset_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuEventReset.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuEventReset.InnerControl.Value;
        }

        private void _menuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuEventEnable.InnerControl.Value;
        }

        private void _menuDOTrigger_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuDOTrigger.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuDOTrigger.InnerControl.Value;
        }

        private void _menuTsenID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            // The same TsenID menu serves both sensor selection columns; its IsMax flag was set by
            // the click handler before it was shown.
            List<DataGridViewCell> cells = _menuTsenID.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuTsenID.InnerControl.Value;
        }

        private void _menuTempUnit_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuTempUnit.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells) cell.Value = _menuTempUnit.InnerControl.Value;
        }

        /// <summary>
        /// Shared click logic for the common setup grid; isDoubleClick lets the caller suppress the
        /// numeric popup on double-clicks.
        /// </summary>
        private void CommonSetup_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            // A cell already in edit mode keeps its editor and gets no popup.
            if (cell.IsInEditMode) return;
            // Null cells never get a popup, and read-only cells only do when they hold an enum
            // value, which is how enum columns get their selection menus.
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;
            var oldValue = cell.Value;

            //https://msdn.microsoft.com/en-us/library/ms630782(v=vs.85).aspx
            Rectangle rtToShow = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Selection is narrowed before selectedCells is read, so the popup only targets cells
            // of the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            //Num input
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // A double-click on an editable column opens no popup and returns before Source is
                // touched.
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = selectedCells;
                // FormattedValue is used so the popup starts from the text the grid shows; the
                // Closing handler parses that text back into raw units.
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rtToShow);
            }
            //Enum selection by context menu
            else if (type == typeof(BuzzerEnableTEMPV2))
            {
                _menuBuzzer.InnerControl.Source = selectedCells;
                _menuBuzzer.InnerControl.Value = (BuzzerEnableTEMPV2)oldValue;
                _menuBuzzer.Show(rtToShow);
            }
            else if (type == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = selectedCells;
                _menuPolarity.InnerControl.Value = (Polarity)oldValue;
                _menuPolarity.Show(rtToShow);
            }
            else if (type == typeof(EventResetTypeTEMPV2))
            {
                _menuEventReset.InnerControl.Source = selectedCells;
                _menuEventReset.InnerControl.Value = (EventResetTypeTEMPV2)oldValue;
                _menuEventReset.Show(rtToShow);
            }
            else if (type == typeof(DigitalOutputModeTEMPV2))
            {
                _menuDOMode.InnerControl.Source = selectedCells;
                _menuDOMode.InnerControl.Value = (DigitalOutputModeTEMPV2)oldValue;
                _menuDOMode.Show(rtToShow);
            }
            else if (type == typeof(TempUnit))
            {
                _menuTempUnit.InnerControl.Source = selectedCells;
                _menuTempUnit.InnerControl.Value = (TempUnit)oldValue;
                _menuTempUnit.Show(rtToShow);
            }
        }

        /// <summary>
        /// Same flow as the common setup click, but for the per-unit threshold grid, with
        /// ReselectRowThr keeping threshold selections to a single temperature unit.
        /// </summary>
        private void CommonEventThr_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;
            var oldValue = cell.Value;

            //https://msdn.microsoft.com/en-us/library/ms630782(v=vs.85).aspx
            Rectangle rtToShow = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ReselectRowThr(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            //Num input & Enable or Disable input
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = selectedCells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rtToShow);
            }
            //Enum selection by context menu
            else if (type == typeof(EnableState))
            {
                string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.DOTrigger))
                {
                    _menuDOTrigger.InnerControl.Source = selectedCells;
                    _menuDOTrigger.InnerControl.Value = (EnableState)oldValue;
                    _menuDOTrigger.Show(rtToShow);
                }
                else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Function))
                {
                    _menuEventEnable.InnerControl.Source = selectedCells;
                    _menuEventEnable.InnerControl.Value = (EnableState)oldValue;
                    _menuEventEnable.Show(rtToShow);
                }
            }
        }

        /// <summary>
        /// Same flow for the difference event grid, which adds the two sensor selection columns.
        /// </summary>
        private void CommonEventDiff_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;
            var oldValue = cell.Value;

            //https://msdn.microsoft.com/en-us/library/ms630782(v=vs.85).aspx
            Rectangle rtToShow = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Uses ReselectRowDiff, so the rule for narrowing this grid's selection lives in that
            // method rather than here.
            ReselectRowDiff(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            //Num input
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = selectedCells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rtToShow);
            }
            //Enum selection by context menu
            else if (type == typeof(EnableState))
            {
                string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.DOTrigger))
                {
                    _menuDOTrigger.InnerControl.Source = selectedCells;
                    _menuDOTrigger.InnerControl.Value = (EnableState)oldValue;
                    _menuDOTrigger.Show(rtToShow);
                }
                else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Function))
                {
                    _menuEventEnable.InnerControl.Source = selectedCells;
                    _menuEventEnable.InnerControl.Value = (EnableState)oldValue;
                    _menuEventEnable.Show(rtToShow);
                }
            }
            else if (type == typeof(SelectionTEMPV2))
            {
                string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                // Both sensor selection columns open the same _menuTsenID instance, so IsMax must
                // be set on every open before Show, or the previous column's mode would carry
                // over.
                if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectA))
                {
                    _menuTsenID.InnerControl.Source = selectedCells;
                    _menuTsenID.InnerControl.Value = (SelectionTEMPV2)oldValue;
                    _menuTsenID.InnerControl.IsMax = true;          //max팝업
                    _menuTsenID.Show(rtToShow);
                }
                else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectB))
                {
                    _menuTsenID.InnerControl.Source = selectedCells;
                    _menuTsenID.InnerControl.Value = (SelectionTEMPV2)oldValue;
                    _menuTsenID.InnerControl.IsMax = false;         //min팝업
                    _menuTsenID.Show(rtToShow);
                }
            }
        }

        /// <summary>
        /// Sets the splitter so the upper panel fits the title, header grid, separator, setup
        /// column headers and setup rows, plus 3 pixels.
        /// </summary>
        private void AdjustInnerHeight()
        {
            int deserveH;
            int h = this.usTitleDCM.Height + this.dvHeaderA.Height + this.pSep.Height + this.dvSetup.ColumnHeadersHeight + 3;
            int sumH = this.dvSetup.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);

            // Keeps at least one row template height of room, so an empty grid (sumH 0) still
            // reserves one row's space.
            deserveH = sumH < this.dvSetup.RowTemplate.Height ? this.dvSetup.RowTemplate.Height : sumH;

            this.scMain.SplitterDistance = h + deserveH;
        }

        /// <summary>
        /// Makes a click act on a single column: an unselected cell becomes the only selection,
        /// while a click inside the selection keeps only its cells that share the clicked column.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            //cell mouse click 시 selection 재설정
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool exist = dv.SelectedCells.Contains(cell);
            if (!exist) //selected cell 이 아니면 reset 후 targeted cell 만 select
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else        //selected cell 이면 같은 column 내의 row cell 만 select
            {
                // The earlier selection is captured before ClearSelection so it can be re-applied
                // column by column. For example, with columns 2 and 3 selected across rows 0 to 2,
                // clicking a selected cell in column 2 leaves rows 0 to 2 of column 2 selected.
                var oldCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in oldCells) f.Selected = f.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Converts popup input for the common setup row into the raw value to store, returning
        /// false with the input unchanged for properties it has no rule for.
        /// </summary>
        private static bool TryParse(ConfigTEMPV2 config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOPulsePeriod))
            {
                // The integer rules pass the text to ParseInt32 with three numbers each, here 2,
                // 99 and 2, and cast the result to ushort for the register.
                dest = (ushort)ParseInt32(src, 2, 99, 2);
                return true;
            }
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOPulseOnTime))
            {
                dest = (ushort)ParseInt32(src, 1, 99, 1);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerPeriod))
            {
                ushort min = 2, max = 99;
                // The period's lower bound is raised to the current on time, so a period can never
                // be stored shorter than the buzzer's on time.
                if (min < config.BuzzerOnTime) min = config.BuzzerOnTime;

                // Input is display text in time units; a failed parse leaves inFloat at 0, which
                // the clamp below lifts to min.
                float inFloat; float.TryParse(src.ToString(), out inFloat);
                // Dividing by BUZZER_TIME_UNIT turns the shown time back into the raw count that
                // TryFormat multiplies out, and the cast drops any fraction.
                ushort ui = (ushort)(inFloat / BUZZER_TIME_UNIT);

                if (ui < min) ui = min;
                if (ui > max) ui = max;

                dest = ui;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerOnTime))
            {
                // The on time may not exceed the current period, so the two fields stay consistent
                // whichever one is edited first.
                ushort min = 1, max = config.BuzzerPeriod;

                float inFloat; float.TryParse(src.ToString(), out inFloat);
                ushort ui = (ushort)(inFloat / BUZZER_TIME_UNIT);

                if (ui < min) ui = min;
                // The max check runs last, so if BuzzerPeriod were below 1 the result would follow
                // the period rather than the minimum of 1.
                if (ui > max) ui = max;

                dest = ui;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.TrendIntervalTime))
            {
                dest = (ushort)ParseInt32(src, 1, 10, 1);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BacklightTimeout))
            {
                // The remaining rules follow the same ParseInt32 pattern with field-specific
                // numbers, for example 30, 999 and 60 for the backlight timeout.
                dest = (ushort)ParseInt32(src, 30, 999, 60);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BacklightBrightness))
            {
                dest = (ushort)ParseInt32(src, 0, 100, 70);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BacklightContrast))
            {
                dest = (ushort)ParseInt32(src, 1, 40, 18);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.SetupExitTimeout))
            {
                dest = (ushort)ParseInt32(src, 60, 3600, 600);
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Turns a stored common-setup value into display text: buzzer times are scaled by
        /// BUZZER_TIME_UNIT, and enum fields are rendered by name or display string.
        /// </summary>
        private static bool TryFormat(ConfigTEMPV2 config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerOnTime) ||
                propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerPeriod))
            {
                // The reverse of TryParse's division: a raw count times BUZZER_TIME_UNIT,
                // formatted with BUZZER_TIME_FORMAT.
                dest = (((ushort)src) * BUZZER_TIME_UNIT).ToString(BUZZER_TIME_FORMAT);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.BuzzerFunction))
            {
                // A value that is not the expected enum type falls back to Disable instead of
                // failing, and the same fallback pattern is used for the other enum fields below.
                dest = ((src as BuzzerEnableTEMPV2?) ?? BuzzerEnableTEMPV2.Disable).ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DIPolarity) ||
                     propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOPolarity))
            {
                dest = ((src as Polarity?) ?? Polarity.Normal).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DOType))
            {
                dest = ((src as DigitalOutputModeTEMPV2?) ?? DigitalOutputModeTEMPV2.Latch).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.DIReset) ||
                     propName == ControlEx.GetPropertyName<ConfigTEMPV2>(f => f.ButtonReset))
            {

                dest = ((src as EventResetTypeTEMPV2?) ?? EventResetTypeTEMPV2.Disable).ToString();
                return true;
            }
            else
            {
                // Properties with no display rule pass through unchanged, and false tells the
                // caller nothing was formatted.
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Like ReselectRow, but for the threshold column it also drops selected rows whose
        /// temperature unit differs from the clicked row's, so one entered number is never applied
        /// across Celsius and Fahrenheit rows.
        /// </summary>
        private static void ReselectRowThr(DataGridView dv, int rowIndex, int columnIndex)
        {
            //cell mouse click 시 selection 재설정
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool exist = dv.SelectedCells.Contains(cell);
            if (!exist) //selected cell 이 아니면 reset 후 targeted cell 만 select
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else        //selected cell 이면 같은 column name(ThrLevel) && 같은 Unit(TempUnit) 만 select
            {
                // Selection is copied into a list before clearing, so the loops below work from
                // the earlier selection.
                var oldCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
                dv.ClearSelection();
                string propName = dv.Columns[columnIndex].DataPropertyName;
                if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
                {
                    var thr = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                    foreach (DataGridViewCell f in oldCells)
                    {
                        var other = f.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                        bool isSameCol = f.ColumnIndex == columnIndex;
                        // A row whose bound item is not a ConfigTEMPV2EventThr never matches, so
                        // it is deselected even in the same column.
                        bool isSameThr = thr != null && other != null && thr.TempUnitType == other.TempUnitType;

                        f.Selected = isSameCol && isSameThr;
                    }
                }
                else
                {
                    // Columns other than Threshold keep only the clicked column, as in
                    // ReselectRow.
                    foreach (DataGridViewCell f in oldCells) f.Selected = f.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Converts popup input for a threshold row, using that row's own unit to pick the allowed
        /// raw range.
        /// </summary>
        private static bool TryParse(ConfigTEMPV2EventThr config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
            {
                int min, max;
                // Raw bounds are 320 to 2120 for Fahrenheit and 0 to 1000 otherwise; any unit
                // other than Fahrenheit uses the Celsius range.
                switch (config.TempUnitType)
                {
                    case TempUnit.Fahrenheit:
                        min = 320;
                        max = 2120;
                        break;
                    case TempUnit.Celsius:
                    default:
                        min = 0;
                        max = 1000;
                        break;
                }

                float inFloat; float.TryParse(src.ToString(), out inFloat);
                // The entered temperature is divided by TEMP_EPSILON into raw units and truncated;
                // unparsable text gives 0, which the clamp then lifts to min.
                int inByte = (int)(inFloat / TEMP_EPSILON);
                if (inByte < min) inByte = min;
                if (inByte > max) inByte = max;

                // Stored as short, so the clamped raw value must fit a 16-bit signed register
                // field.
                dest = (short)inByte;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TimeDelay))
            {
                // The event time delay uses the same ParseInt32 pattern, with arguments 0, 10 and
                // 0.
                dest = (ushort)ParseInt32(src, 0, 10, 0);
                return true;
            }
            else
            {
                // Other threshold-row properties are returned unchanged with false, and the caller
                // still writes them as given.
                dest = src;
                return false;
            }
        }
    }
}
