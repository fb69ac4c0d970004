/*
 * Converts the temperature event settings between their stored property values and the text shown
 * in grid cells, and carries small grid helpers for the same control. Each TryFormat or TryParse
 * matches the property name against names taken from lambdas, handles the properties it knows, and
 * returns false with the value passed through for any other property. Numeric parsing clamps
 * results to fixed ranges through ParseInt32 or inline bounds, and Convert derives cell styles by
 * blending colours into a base style.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.A2300Wide.TEMPSetup
{
    public partial class ViewA2300TEMPSetupVer2 : UserControl, IPollable, IThemeHolder
    {
        /// <summary>
        /// temp event threshold 값을 TextBox 의 텍스트 값으로 변경.
        /// </summary>
        static bool TryFormat(ConfigTEMPV2EventThr config, string propName
            , object src, out object dest)
        {
            // A raw threshold of type short is scaled by TEMP_EPSILON and printed with
            // TEMP_FORMAT; src must be a boxed short or the cast throws.
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Threshold))
            {
                dest = ((short)src * TEMP_EPSILON).ToString(TEMP_FORMAT);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.Function)
                || propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.DOTrigger))
            {
                // A null or non-EnableState value shows as Disable rather than failing.
                var v = src as EnableState? ?? EnableState.Disable;
                dest = v.ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventThr>(f => f.TsenID))
            {
                // A missing sensor selection falls back to TSEN_01 before it is turned into
                // display text.
                var v = src as SelectionTEMPV2? ?? SelectionTEMPV2.TSEN_01;
                dest = v.ToDisplayString();
                return true;
            }

            // Any other property is passed through unchanged, and false tells the caller no
            // conversion was applied.
            dest = src;
            return false;
        }

        /// <summary>
        /// 현재 셀의 row index, column index 를 좀 더 짧은 코드로 쓰기 위해..
        /// </summary>
        /// <param name="dv">대상 DataGridView</param>
        /// <param name="rowIndex">dv 의 cell 의 행 index</param>
        /// <param name="columnIndex">dv 의 cell 의 열 index</param>
        static void ReselectRowDiff(DataGridView dv, int rowIndex, int columnIndex)
        {
            var currentCell = dv[columnIndex, rowIndex];
            // If the clicked cell is outside the selection, the selection collapses to that one
            // cell. Otherwise it is narrowed to the selected cells in the clicked column.
            bool selected = dv.SelectedCells.Contains(currentCell);
            if (!selected)
            {
                dv.ClearSelection();
                dv.CurrentCell = currentCell;
                currentCell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection selectedCells
                    = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell cell in selectedCells)
                    cell.Selected = cell.ColumnIndex == columnIndex;
            }
        }

        static bool TryParse(ConfigTEMPV2EventDiff config, string propName
            , object src, out object dest)
        {
            #region PID2 copied..
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold))
            {
                // 범위 = 최솟값 ~ 최댓값
                int fitMin, fitMax;
                // The upper bound is in raw units: Fahrenheit allows 50*18*2 = 1800 and every
                // other unit allows 50*2*10 = 1000, both with a floor of 0.
                switch (config.TempUnitType)
                {
                    case TempUnit.Fahrenheit:
                        fitMin = 0;
                        fitMax = 50 * 18 * 2;
                        break;
                    default:
                        // 기본값은 섭씨 단위이다.
                        fitMin = 0;
                        fitMax = 50 * 2 * 10;
                        break;
                }

                // 일반 float 계산값의 경우
                // 부정확한 실수 표시 문제가 있으므로, 아래대로 처리한다.
                float f;
                // The parse result is ignored, so unparsable text leaves f at 0 and stores a
                // threshold of 0.
                float.TryParse(src.ToString(), out f);
                // Dividing by TEMP_EPSILON reverses the scaling used in TryFormat. The int cast
                // truncates toward zero before clamping, so a Fahrenheit result of 2000 is stored
                // as 1800, and in Celsius 1500 becomes 1000.
                var shortValue = (int)(f / TEMP_EPSILON);
                // 값을 범위 내로 제한
                if (shortValue < fitMin)
                    shortValue = fitMin;
                if (shortValue > fitMax)
                    shortValue = fitMax;
                dest = (short)shortValue;
                return true;
            } else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TimeDelay)) {
                // The time delay is clamped to 0..10, and text that does not parse becomes 0. For
                // example, "25" gives 10 and "abc" gives 0.
                dest = (ushort)ParseInt32(src, 0x0000, 10, 0);
                return true;
            }
            #endregion

            dest = src;
            return false;
        }

        static bool TryFormat(ConfigTEMPV2EventDiff config, string propName
            , object src, out object dest)
        {
            #region PID2 copied..
            if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Threshold))
            {
                dest = ((short)src * TEMP_EPSILON).ToString(TEMP_FORMAT);
                return true;
            }
            #endregion
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.Function)
                || propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.DOTrigger))
            {
                var v = src as EnableState? ?? EnableState.Disable;
                dest = v.ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectA))
            {
                // Both sensor selectors default to TEMP. The A and B columns call ToDisplayString
                // with true and false respectively, so the same value can read differently in each
                // column.
                var v = src as SelectionTEMPV2? ?? SelectionTEMPV2.TEMP;
                dest = v.ToDisplayString(true);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigTEMPV2EventDiff>(f => f.TsenIDSelectB))
            {
                var v = src as SelectionTEMPV2? ?? SelectionTEMPV2.TEMP;
                dest = v.ToDisplayString(false);
                return true;
            }

            dest = src;
            return false;
        }

        static int ParseInt32(object src, int min, int max, int @default)
        {
            int tryint;
            // Text that does not parse takes the default, which is then clamped like any other
            // value, so a default outside min..max is still forced into range.
            if (!int.TryParse(src.ToString(), out tryint))
                tryint = @default;

            // 최솟값
            if (tryint < min)
                tryint = min;

            // 최댓값
            if (tryint > max)
                tryint = max;

            return tryint;
        }

        /// <summary>
        /// 정해진 값의 범위 내로 한정
        /// </summary>
        static short FitToRange(short value, short min, short max)
        {
            // 값의 범위 안으로 맞춘다.
            if (value < min)
                value = min;
            // The checks run min first, then max, so if min is greater than max the result is max.
            if (value > max)
                value = max;
            return value;
        }

        static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            // With no base style, a new empty style is returned and the colour is ignored.
            if (@base == null)
                return new DataGridViewCellStyle();

            // An empty colour returns the same base instance instead of a copy.
            if (color.IsEmpty)
                return @base;

            // The derived style carries only the three blended colours. Blending uses weight 10
            // for the selection colours and 50 for the fore colour. Other base properties such as
            // BackColor or Font are not copied, and colours that are empty in the base stay unset.
            var derived = new DataGridViewCellStyle();
            if (!@base.SelectionBackColor.IsEmpty)
                derived.SelectionBackColor = HSVColorEx.BlendWith(@base.SelectionBackColor, color, 10);

            if (!@base.SelectionForeColor.IsEmpty)
                derived.SelectionForeColor = HSVColorEx.BlendWith(@base.SelectionForeColor, color, 10);

            if (!@base.ForeColor.IsEmpty)
                derived.ForeColor = HSVColorEx.BlendWith(@base.ForeColor, color, 50);

            return derived;
        }

        #region Code added by the VS Designer

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not during
            // finalisation, and then the base UserControl cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
