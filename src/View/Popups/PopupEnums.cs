using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Event;

namespace A2300SetupManager.View.Popups
{
    // One selector per enum. Texts are those the views show in their cells: the enum's
    // ToDisplayString where it has one, its name otherwise.

    [ToolboxItem(false)] public class PopupEnableState : PopupList<EnableState> { public PopupEnableState() : base("Enable State", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupPolarity : PopupList<Polarity> { public PopupPolarity() : base("Polarity", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupClearType : PopupList<ClearType> { public PopupClearType() : base("Clear", f => f.ToDisplayString()) { } }
    /// <summary>
    /// Without a text function, each button shows the enum member's name.
    /// </summary>
    [ToolboxItem(false)] public class PopupEventEdgeType : PopupList<EventEdgeType> { public PopupEventEdgeType() : base("Event Type") { } }
    [ToolboxItem(false)] public class PopupTempUnit : PopupList<TempUnit> { public PopupTempUnit() : base("Temperature Unit", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupCurrentDirection : PopupList<CurrentDirection> { public PopupCurrentDirection() : base("Direction", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupDigitalOutputCommand : PopupList<DigitalOutputCommand> { public PopupDigitalOutputCommand() : base("DO Command", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupDigitalOutputMode : PopupList<DigitalOutputMode> { public PopupDigitalOutputMode() : base("DO Mode", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupDigitalOutputModeTEMPV2 : PopupList<DigitalOutputModeTEMPV2> { public PopupDigitalOutputModeTEMPV2() : base("DO Mode", f => f.ToDisplayString()) { } }
    /// <summary>
    /// Parameters are shown in two columns of 120-wide buttons.
    /// </summary>
    [ToolboxItem(false)] public class PopupDigitalOutputParam : PopupList<DigitalOutputParam> { public PopupDigitalOutputParam() : base("DO Parameter", f => f.ToDisplayString(), 120, 2) { } }
    [ToolboxItem(false)] public class PopupDigitalInputEvent : PopupList<DigitalInputEvent> { public PopupDigitalInputEvent() : base("DI Event", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupTddSource : PopupList<TddSource> { public PopupTddSource() : base("TDD Source", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupModeCT3P : PopupList<ModeCT3P> { public PopupModeCT3P() : base("Mode", f => f.ToDisplayString()) { } }
    /// <summary>
    /// Member names are shown in three columns of 60-wide buttons.
    /// </summary>
    [ToolboxItem(false)] public class PopupPhaseOrderCT1P : PopupList<PhaseOrderCT1P> { public PopupPhaseOrderCT1P() : base("Phase Order", null, 60, 3) { } }
    [ToolboxItem(false)] public class PopupPhaseOrderCT3P : PopupList<PhaseOrderCT3P> { public PopupPhaseOrderCT3P() : base("Phase Order") { } }
    /// <summary>
    /// Member names are shown in two columns of 60-wide buttons.
    /// </summary>
    [ToolboxItem(false)] public class PopupPhaseOrderCT1P3F : PopupList<PhaseOrderCT1P3F> { public PopupPhaseOrderCT1P3F() : base("Phase Order", null, 60, 2) { } }
    [ToolboxItem(false)] public class PopupZctImpedance : PopupList<ZctImpedanceCT> { public PopupZctImpedance() : base("ZCT Impedance", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupLoadDirection : PopupList<LoadDirection> { public PopupLoadDirection() : base("Load Direction", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupLoadConnection : PopupList<LoadConnection> { public PopupLoadConnection() : base("Load Connection", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupAbsoluteValueType : PopupList<AbsoluteValueType> { public PopupAbsoluteValueType() : base("Absolute Value", f => f.ToDisplayString()) { } }
    /// <summary>
    /// This uses the same enum and texts as PopupAbsoluteValueType; only the title differs.
    /// </summary>
    [ToolboxItem(false)] public class PopupAbsoluteValueVDC : PopupList<AbsoluteValueType> { public PopupAbsoluteValueVDC() : base("Absolute Value (VDC)", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupCurrentRangeType : PopupList<CurrentRangeType> { public PopupCurrentRangeType() : base("Current Range", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupSourceEventDCM : PopupList<SourceEventDCM> { public PopupSourceEventDCM() : base("Event Source") { } }
    [ToolboxItem(false)] public class PopupGroupEnableType : PopupList<GroupEnableType> { public PopupGroupEnableType() : base("Group Define", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupBuzzerEnableTEMPV2 : PopupList<BuzzerEnableTEMPV2> { public PopupBuzzerEnableTEMPV2() : base("Buzzer") { } }
    [ToolboxItem(false)] public class PopupEventResetTypeTEMPV2 : PopupList<EventResetTypeTEMPV2> { public PopupEventResetTypeTEMPV2() : base("Event Reset") { } }
    [ToolboxItem(false)] public class PopupEventSetupValidityType : PopupList<EventSetupValidityType> { public PopupEventSetupValidityType() : base("Validity") { } }
    [ToolboxItem(false)] public class PopupEventSubunitType : PopupList<EventSubunitType> { public PopupEventSubunitType() : base("Module Type") { } }
    [ToolboxItem(false)] public class PopupEventDirection : PopupList<EventDirection> { public PopupEventDirection() : base("Direction") { } }
    [ToolboxItem(false)] public class PopupEventDomainType : PopupList<EventDomainType> { public PopupEventDomainType() : base("Source Type", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupGatewayBaudRate : PopupList<GatewayBaudRate> { public PopupGatewayBaudRate() : base("Baud Rate", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupGatewayParity : PopupList<GatewayParity> { public PopupGatewayParity() : base("Parity", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupGatewayDataBits : PopupList<GatewayDataBits> { public PopupGatewayDataBits() : base("Data Bits", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupGatewayStopBits : PopupList<GatewayStopBits> { public PopupGatewayStopBits() : base("Stop Bits", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupGatewayEndianType : PopupList<GatewayEndianType> { public PopupGatewayEndianType() : base("Endian", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupGatewayDataType : PopupList<GatewayDataType> { public PopupGatewayDataType() : base("Data Type") { } }
    [ToolboxItem(false)] public class PopupGatewayFuncCode : PopupList<GatewayFuncCode> { public PopupGatewayFuncCode() : base("Function Code", f => f.ToDisplayString()) { } }
    [ToolboxItem(false)] public class PopupUserExprDataType : PopupList<UserExprDataType> { public PopupUserExprDataType() : base("Data Type") { } }
    [ToolboxItem(false)] public class PopupUserExprFlowType : PopupList<UserExprFlowType> { public PopupUserExprFlowType() : base("Flow Type") { } }
    /// <summary>
    /// Expression types are shown in one column of 160-wide buttons.
    /// </summary>
    [ToolboxItem(false)] public class PopupUserExpressionType : PopupList<UserExpressionType> { public PopupUserExpressionType() : base("Expression Type", f => f.ToDisplayString(), 160) { } }
    [ToolboxItem(false)] public class PopupUserExprVolumeType : PopupList<UserExprVolumeType> { public PopupUserExprVolumeType() : base("Volume", f => f.ToDisplayString()) { } }

    /// <summary>
    /// The function codes a flow reads with; Invalid is left out (the flow shows it as 0x03).
    /// </summary>
    [ToolboxItem(false)]
    public class PopupGatewayFuncCodeAlter : PopupList<GatewayFuncCode>
    {
        /// <summary>
        /// The texts are as in PopupGatewayFuncCode; only the list of choices differs.
        /// </summary>
        public PopupGatewayFuncCodeAlter() : base("Function Code", f => f.ToDisplayString()) { }
        /// <summary>
        /// The filter runs on every rebuild, so a Value of Invalid matches no button and nothing is
        /// highlighted.
        /// </summary>
        protected override IEnumerable<GatewayFuncCode> GetItems() { return base.GetItems().Where(f => f != GatewayFuncCode.Invalid); }
    }

    /// <summary>
    /// Only the settable states; NotSupported marks modules without the setting.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupVoltageReverseDCM : PopupList<VoltageReverseDCM>
    {
        public PopupVoltageReverseDCM() : base("Voltage Reverse", f => f.ToDisplayString()) { }
        /// <summary>
        /// A Value that is not supported matches no button, so nothing is highlighted.
        /// </summary>
        protected override IEnumerable<VoltageReverseDCM> GetItems() { return base.GetItems().Where(f => f.IsSupported()); }
    }

    /// <summary>
    /// Value types a user-defined event may take; Invalid is not offered.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupEventValueType : PopupList<EventValueTypeUserDefined>
    {
        public PopupEventValueType() : base("Value Type", f => f.ToDisplayString()) { }
        protected override IEnumerable<EventValueTypeUserDefined> GetItems() { return base.GetItems().Where(f => f != EventValueTypeUserDefined.Invalid); }
    }

    /// <summary>
    /// Channels as named for the module type and source; those without a name there are left out.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupEventChannelType : PopupList<EventChannelType>
    {
        public PopupEventChannelType() : base("Channel") { }
        /// <summary>
        /// UnitType and DomainType are read on each rebuild. Set them before the menu opens, since
        /// the constructor's build saw only their defaults.
        /// </summary>
        public EventSubunitType UnitType { get; set; }
        public EventDomainType DomainType { get; set; }
        /// <summary>
        /// ToDisplayString runs twice per channel, once to filter and once for the button text. A
        /// null or empty text drops the channel.
        /// </summary>
        protected override IEnumerable<EventChannelType> GetItems() { return base.GetItems().Where(f => !string.IsNullOrEmpty(GetText(f))); }
        protected override string GetText(EventChannelType item) { return item.ToDisplayString(DomainType, UnitType); }
    }

    /// <summary>
    /// Phases named as the row's mode names them (AN, AB, AC, …).
    /// </summary>
    [ToolboxItem(false)]
    public class PopupPhaseCT3P : PopupList<PhaseCT3P>
    {
        public PopupPhaseCT3P() : base("Phase") { }
        /// <summary>
        /// Mode is read by GetText on each rebuild. Set it before the menu opens so the names
        /// follow the row's mode.
        /// </summary>
        public ModeCT3P Mode { get; set; }
        protected override string GetText(PhaseCT3P item) { return item.ToDisplayString(Mode); }
    }

    /// <summary>
    /// Sensor choice of a difference event; IsMax names the combined choice High or Low.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupTsenIDForDiff : PopupList<SelectionTEMPV2>
    {
        public PopupTsenIDForDiff() : base("Sensor") { }
        /// <summary>
        /// IsMax is read on each rebuild. Set it before the menu opens for the texts to match.
        /// </summary>
        public bool IsMax { get; set; }
        protected override string GetText(SelectionTEMPV2 item) { return item.ToDisplayString(IsMax); }
    }

    /// <summary>
    /// Volume units with a first entry for null, shown as NullValueText.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupUserExprVolumeTypeNullable : PopupList<UserExprVolumeType?>
    {
        public PopupUserExprVolumeTypeNullable() : base("Volume") { }
        /// <summary>
        /// NullValueText is read on each rebuild; while it is null, the null entry's button has no
        /// text.
        /// </summary>
        public string NullValueText { get; set; }
        /// <summary>
        /// Null comes first, so it is the first button. Equals matches null with null, so a null
        /// Value highlights it.
        /// </summary>
        protected override IEnumerable<UserExprVolumeType?> GetItems() { return new UserExprVolumeType?[] { null }.Concat(base.GetItems()); }
        protected override string GetText(UserExprVolumeType? item) { return item.HasValue ? item.Value.ToDisplayString() : NullValueText; }
    }
}
