/*
 * Shows live measurements for one single-phase CT subunit and lets the user edit two of its device
 * settings. OnLoad binds the Text of each display shape to a member of the WatchSubA2300CT1P
 * source, formatted by a parse provider; Apply then feeds measured data into that source, or
 * resets it when the data is of another type. Assign stores the device address and, when it
 * changes, Transform shows the quick-apply panel by authority level and reads the device config
 * into both combo boxes. The Validated handlers copy the combo choices into two fields, and Quick
 * Apply writes those fields back through SetLambda.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Util;

using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300CT1P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable    
    {
        /// <summary>
        /// The bindings made in OnLoad refer to the source object held at that time, so replacing
        /// it after load leaves them on the old object.
        /// </summary>
        public WatchSubA2300CT1P ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public SubunitTypeInfo SubunitType => SubunitTypeInfo.CT1P;
        /// <summary>
        /// Holds UInt16.MaxValue from construction until Apply receives CT1P data; GetLambda and
        /// SetLambda use it to address the subunit.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Starts as null, so the first Assign with a non-null address always runs Transform.
        /// </summary>
        string _lastIPAddress = null;        
        WatchSubA2300CT1P _viewSource = new WatchSubA2300CT1P();

        /// <summary>
        /// These defaults match the fallbacks in the Validated handlers; the Transform callback
        /// overwrites them with the device's stored values.
        /// </summary>
        CurrentDirection _currentDirection = CurrentDirection.ToLeft;
        PhaseOrderCT1P _phaseOrder = PhaseOrderCT1P.AN;

        public ViewSubA2300CT1P()
        {
            InitializeComponent();

            // Switching to Custom makes usTop paint through PaintLabelAnchor_Left instead of the
            // Label shape set by the designer.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;
            usPhaseTitle.Tag = ThemeType.ForeColor;

            // The Validated handlers read SelectedValue back as these enum types, so the items
            // must carry enum values; direction shows display strings, phase order shows plain
            // enum names.
            cboCurrentDirection.InitializeEnums<CurrentDirection>(f => f.ToDisplayString());
            cboPhaseOrder.InitializeEnums<PhaseOrderCT1P>(f => f.ToString());

            SubunitID = UInt16.MaxValue;

            // The panel stays hidden and disabled until Transform checks the user's authority
            // level.
            pQuick.Enabled = pQuick.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // ignore: A0101, A0102
            IParseProvider ppPower = new ParseProviderFloat(1);
            // ppPower formats THD and TDD, ppPF the power factor, and ppKFactor both crest factor
            // and K-factor.
            IParseProvider ppPF = new ParseProviderFloat(4);
            IParseProvider ppKFactor = new ParseProviderFloat(3);

            IParseProvider ppCurrentStdPrefix = new ParseProviderFloatStdPrefix();
            IParseProvider ppFlowStdPrefix = new ParseProviderFloatStdPrefix(3, 3);

            // Phase feeds two shapes: this title wraps it, so a Parameter of "X" reads "X
            // [Phase]", while usPhase2 shows it bare.
            usPhaseTitle.AddBindingWithEvents("Text", _viewSource.Phase, i => i.Parameter, new ParseProviderFormat("{0} [Phase]")); // ignore: A0101, A0102

            usCurrent.AddBindingWithEvents("Text", _viewSource.Current, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102

            usKW.AddBindingWithEvents("Text", _viewSource.KW, i => i.Parameter, ppFlowStdPrefix); // ignore: A0101, A0102
            usKVAR.AddBindingWithEvents("Text", _viewSource.KVAR, i => i.Parameter, ppFlowStdPrefix); // ignore: A0101, A0102
            usKVA.AddBindingWithEvents("Text", _viewSource.KVA, i => i.Parameter, ppFlowStdPrefix); // ignore: A0101, A0102

            usPower_Factor.AddBindingWithEvents("Text", _viewSource.Power_Factor, i => i.Parameter, ppPF); // ignore: A0101, A0102

            // The energy values have no parse provider; their unit captions come from
            // RenewEnergyUnit instead.
            usKWh_Received.AddBindingWithEvents("Text", _viewSource.KWh_Received, i => i.Parameter); // ignore: A0101, A0102
            usKWh_Delivered.AddBindingWithEvents("Text", _viewSource.KWh_Delivered, i => i.Parameter); // ignore: A0101, A0102
            usKWh_Sum.AddBindingWithEvents("Text", _viewSource.KWh_Sum, i => i.Parameter); // ignore: A0101, A0102
            usKWh_Net.AddBindingWithEvents("Text", _viewSource.KWh_Net, i => i.Parameter); // ignore: A0101, A0102

            usKVARh_Received.AddBindingWithEvents("Text", _viewSource.KVARh_Received, i => i.Parameter); // ignore: A0101, A0102
            usKVARh_Delivered.AddBindingWithEvents("Text", _viewSource.KVARh_Delivered, i => i.Parameter); // ignore: A0101, A0102
            usKVARh_Sum.AddBindingWithEvents("Text", _viewSource.KVARh_Sum, i => i.Parameter); // ignore: A0101, A0102
            usKVARh_Net.AddBindingWithEvents("Text", _viewSource.KVARh_Net, i => i.Parameter); // ignore: A0101, A0102

            usKVAh.AddBindingWithEvents("Text", _viewSource.KVAh, i => i.Parameter); // ignore: A0101, A0102

            usDemand_KW.AddBindingWithEvents("Text", _viewSource.Demand_KW, i => i.Parameter, ppFlowStdPrefix); // ignore: A0101, A0102

            usDemand_KW_Prediction.AddBindingWithEvents("Text", _viewSource.Demand_KW_Prediction, i => i.Parameter, ppFlowStdPrefix); // ignore: A0101, A0102

            usDemand_Current.AddBindingWithEvents("Text", _viewSource.Demand_Current, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102

            usDemand_Current_Prediction.AddBindingWithEvents("Text", _viewSource.Demand_Current_Prediction, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102

            usFundamental_Current.AddBindingWithEvents("Text", _viewSource.Fundamental_Current, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102
            usCurrent_THD.AddBindingWithEvents("Text", _viewSource.Current_THD, i => i.Parameter, ppPower); // ignore: A0101, A0102
            usCurrent_TDD.AddBindingWithEvents("Text", _viewSource.Current_TDD, i => i.Parameter, ppPower); // ignore: A0101, A0102

            usCurrent_Phasor_X.AddBindingWithEvents("Text", _viewSource.Current_Phasor_X, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102
            usCurrent_Phasor_Y.AddBindingWithEvents("Text", _viewSource.Current_Phasor_Y, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102

            usCrest_Factor.AddBindingWithEvents("Text", _viewSource.Crest_Factor, i => i.Parameter, ppKFactor); // ignore: A0101, A0102
            usK_Factor.AddBindingWithEvents("Text", _viewSource.K_Factor, i => i.Parameter, ppKFactor); // ignore: A0101, A0102
            usPower_Factor_Sign.AddBindingWithEvents("Text", _viewSource.Power_Factor_Sign, i => i.Parameter); // ignore: A0101, A0102

            usPhase2.AddBindingWithEvents("Text", _viewSource.Phase, i => i.Parameter); // ignore: A0101, A0102

            usLeakage_Over_Current_Detected.AddBindingWithEvents("Text", _viewSource.Leakage_Over_Current_Detected, i => i.Parameter); // ignore: A0101, A0102

            usZCT_Current.AddBindingWithEvents("Text", _viewSource.ZCT_Current, i => i.Parameter, ppCurrentStdPrefix); // ignore: A0101, A0102

            usTop.AddBindingWithEvents("Text", _viewSource.FullName, i => i.Parameter); // ignore: A0101, A0102

            // Called last, so every binding already exists when Load handlers run.
            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // SubunitID is only taken from CT1P data; any other type clears the displayed values
            // and keeps the old ID.
            if(data is MeasuredDataCT1P)
            {
                MeasuredDataCT1P md = (MeasuredDataCT1P)data;

                this.SubunitID = md.SubunitID;
                _viewSource.ApplyChanges(md);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress)
        {
            // Repeated calls with the same address do nothing, so the device config is not read
            // again.
            if(_lastIPAddress != ipAddress)
            {
                _lastIPAddress = ipAddress;
                Transform();
            }
        }

        public void RenewEnergyUnit(EnergyUnit energyUnit)
        {
            // ignore: A0101, A0102
            string cap = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyActive());
            // Each caption wraps the unit's display string in brackets, e.g. "MWh" becomes
            // "[MWh]".
            string capRs = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyReactive());
            string capTP = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyApparent());
            
            usUnitActiveEnergy.Text = cap;
            usUnitReactiveEnergy.Text = capRs;
            usUnitAppaentEnergy.Text = capTP;
        }

        public void Transform()
        {
            // Every authority level except Zero gets the quick-apply panel.
            bool enableQuick = AuthorityLevel.Zero != UserAuthority.Level;
            pQuick.Enabled = pQuick.Visible = enableQuick;

            Action<TimeSpan, List<ConfigCT1P>> cb = (ts, data) =>
            {
                // An empty result leaves both fields and combo boxes as they were; with several
                // configs only the first is used.
                bool hasData = (data.Count > 0);
                if(!hasData) return;

                ConfigCT1P config = data.First();
                // Setting the field and the combo together keeps what Quick Apply writes in step
                // with what the combo shows.
                cboCurrentDirection.SelectedValue = _currentDirection = config.CurrentDirection;
                cboPhaseOrder.SelectedValue = _phaseOrder = config.PhaseOrder;
            };

            WatchableEx.RefreshManually(new List<string>() { _lastIPAddress }, GetLambda, cb);
        }

        ConfigCT1P GetLambda(ModbusTcpClient d)
        {
            A2300Device da = (A2300Device)d;
            // Until Apply has set SubunitID, this reads with the MaxValue placeholder ID.
            return da.GetConfigCT1P(SubunitID);
        }

        void SetLambda(ModbusTcpClient d)
        {
            A2300Device da = (A2300Device)d;
            // Both unlock calls come before the read and the update.
            da.UnlockSetup();
            da.UnlockControl();

            // The config is read fresh from the device, so only the direction and phase order are
            // overwritten.
            ConfigCT1P config = da.GetConfigCT1P(SubunitID);
            config.CurrentDirection = _currentDirection;
            config.PhaseOrder = _phaseOrder;

            da.UpdateCT1PConfig(config);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void btnQuick_Click(object sender, EventArgs e)
        {
            // Writes the values last stored in the fields by the Validated handlers or Transform,
            // not what the combo boxes show at that moment.
            WatchableEx.Apply(new List<string>() { _lastIPAddress }, SetLambda);
        }

        private void cboCurrentDirection_Validated(object sender, EventArgs e)
        {
            // A null or non-enum SelectedValue falls back to ToLeft.
            this._currentDirection = cboCurrentDirection.SelectedValue as CurrentDirection? ?? CurrentDirection.ToLeft;
        }

        private void cboPhaseOrder_Validated(object sender, EventArgs e)
        {
            // A null or non-enum SelectedValue falls back to AN.
            this._phaseOrder = cboPhaseOrder.SelectedValue as PhaseOrderCT1P? ?? PhaseOrderCT1P.AN;
        }
    }
}
