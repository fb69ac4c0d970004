/*
 * Holds measured expression results and measured gateway channel results as two lists, with no
 * behavior of its own.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.UserExpr;
using System.Collections.Generic;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    /// <summary>
    /// 相同於Measured_Flow, 保留用的類別
    /// </summary>
    public class InnerMeasureFlow
    {
        public List<MeasuredUserExpr> MeasuredExpr { get; set; }
        public List<MeasuredGWChannel> MeasuredChnl { get; set; }
    }
}
