/*
 * Holds fifty-three XObject slots behind plain get/set properties, for a view that watches a
 * MeasuredPeakPT through the Watchable base class. A Validity slot comes first, followed by
 * seventeen maximum-value slots, nine minimum-value slots, seventeen maximum timestamps and nine
 * minimum timestamps. Each timestamp group lists its quantities in the same order as the matching
 * value group. Unlike the DC peak view, it has no SubunitID or FullName slot. There is no
 * constructor or logic, so every slot keeps XObject's default value until a caller assigns it.
 */
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchSubA2300PeakPT : Watchable<MeasuredPeakPT>
    {
        #region [ Nodes ]

        /// <summary>
        /// Validity is the only slot here outside the value and timestamp groups. Nothing in this
        /// class consults it before the other slots are read or written.
        /// </summary>
        private XObject validity;
        public XObject Validity
        {
            get { return validity; }
            // Like every setter in this class, this one stores the value as given, with no check
            // and no change notification.
            set { validity = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// The Max group starts here with the A, B and C slots. Then come LN_Average, AB, BC, CA
        /// and LL_Average, followed by the THD, Unbalance, Temperature and Zero_Sequence slots. The
        /// Max timestamp group repeats this exact order.
        /// </summary>
        private XObject voltage_A_Max;
        public XObject Voltage_A_Max
        {
            get { return voltage_A_Max; }
            set { voltage_A_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_B_Max;
        public XObject Voltage_B_Max
        {
            get { return voltage_B_Max; }
            set { voltage_B_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_C_Max;
        public XObject Voltage_C_Max
        {
            get { return voltage_C_Max; }
            set { voltage_C_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// Voltage_LN_Average_Max and Voltage_LL_Average_Max are separate slots. Nothing in this
        /// class computes either one from the phase slots, so each holds only what a caller
        /// assigns.
        /// </summary>
        private XObject voltage_LN_Average_Max;
        public XObject Voltage_LN_Average_Max
        {
            get { return voltage_LN_Average_Max; }
            set { voltage_LN_Average_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_AB_Max;
        public XObject Voltage_AB_Max
        {
            get { return voltage_AB_Max; }
            set { voltage_AB_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_BC_Max;
        public XObject Voltage_BC_Max
        {
            get { return voltage_BC_Max; }
            set { voltage_BC_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_CA_Max;
        public XObject Voltage_CA_Max
        {
            get { return voltage_CA_Max; }
            set { voltage_CA_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LL_Average_Max;
        public XObject Voltage_LL_Average_Max
        {
            get { return voltage_LL_Average_Max; }
            set { voltage_LL_Average_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// The three THD slots, the four Unbalance slots and Temperature_Max exist only as maxima,
        /// with no counterpart in the Min group. That is why the Max group holds eight more slots
        /// than the Min group: 17 against 9.
        /// </summary>
        private XObject voltage_THD_A_Max;
        public XObject Voltage_THD_A_Max
        {
            get { return voltage_THD_A_Max; }
            set { voltage_THD_A_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_THD_B_Max;
        public XObject Voltage_THD_B_Max
        {
            get { return voltage_THD_B_Max; }
            set { voltage_THD_B_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_THD_C_Max;
        public XObject Voltage_THD_C_Max
        {
            get { return voltage_THD_C_Max; }
            set { voltage_THD_C_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// Four Unbalance slots follow, named LN, LL, U0 and U2. Each has a Max value and a Max
        /// timestamp but no Min slot of either kind.
        /// </summary>
        private XObject voltage_LN_Unbalance_Max;
        public XObject Voltage_LN_Unbalance_Max
        {
            get { return voltage_LN_Unbalance_Max; }
            set { voltage_LN_Unbalance_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LL_Unbalance_Max;
        public XObject Voltage_LL_Unbalance_Max
        {
            get { return voltage_LL_Unbalance_Max; }
            set { voltage_LL_Unbalance_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_U0_Unbalance_Max;
        public XObject Voltage_U0_Unbalance_Max
        {
            get { return voltage_U0_Unbalance_Max; }
            set { voltage_U0_Unbalance_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_U2_Unbalance_Max;
        public XObject Voltage_U2_Unbalance_Max
        {
            get { return voltage_U2_Unbalance_Max; }
            set { voltage_U2_Unbalance_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// Temperature appears in this class only as Temperature_Max and its timestamp, whereas the
        /// DC peak view also has Temperature_Min and its timestamp.
        /// </summary>
        private XObject temperature_Max;
        public XObject Temperature_Max
        {
            get { return temperature_Max; }
            set { temperature_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// Zero_Sequence_Component_Voltage closes each of the four groups. It sits after
        /// Temperature_Max in the Max groups and directly after LL_Average in the Min groups.
        /// </summary>
        private XObject zero_Sequence_Component_Voltage_Max;
        public XObject Zero_Sequence_Component_Voltage_Max
        {
            get { return zero_Sequence_Component_Voltage_Max; }
            set { zero_Sequence_Component_Voltage_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// The Min group starts here and mirrors the first eight Max slots, A through LL_Average,
        /// before its Zero_Sequence slot, for nine slots in all.
        /// </summary>
        private XObject voltage_A_Min;
        public XObject Voltage_A_Min
        {
            get { return voltage_A_Min; }
            set { voltage_A_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_B_Min;
        public XObject Voltage_B_Min
        {
            get { return voltage_B_Min; }
            set { voltage_B_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_C_Min;
        public XObject Voltage_C_Min
        {
            get { return voltage_C_Min; }
            set { voltage_C_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LN_Average_Min;
        public XObject Voltage_LN_Average_Min
        {
            get { return voltage_LN_Average_Min; }
            set { voltage_LN_Average_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_AB_Min;
        public XObject Voltage_AB_Min
        {
            get { return voltage_AB_Min; }
            set { voltage_AB_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_BC_Min;
        public XObject Voltage_BC_Min
        {
            get { return voltage_BC_Min; }
            set { voltage_BC_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_CA_Min;
        public XObject Voltage_CA_Min
        {
            get { return voltage_CA_Min; }
            set { voltage_CA_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LL_Average_Min;
        public XObject Voltage_LL_Average_Min
        {
            get { return voltage_LL_Average_Min; }
            set { voltage_LL_Average_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject zero_Sequence_Component_Voltage_Min;
        public XObject Zero_Sequence_Component_Voltage_Min
        {
            get { return zero_Sequence_Component_Voltage_Min; }
            set { zero_Sequence_Component_Voltage_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// The Max timestamp group starts here and keeps the Max group's order of seventeen. Each
        /// slot pairs by name with the value slot that drops the _Timestamp suffix, for example
        /// Voltage_A_Max_Timestamp with Voltage_A_Max.
        /// </summary>
        private XObject voltage_A_Max_Timestamp;
        public XObject Voltage_A_Max_Timestamp
        {
            get { return voltage_A_Max_Timestamp; }
            set { voltage_A_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_B_Max_Timestamp;
        public XObject Voltage_B_Max_Timestamp
        {
            get { return voltage_B_Max_Timestamp; }
            set { voltage_B_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_C_Max_Timestamp;
        public XObject Voltage_C_Max_Timestamp
        {
            get { return voltage_C_Max_Timestamp; }
            set { voltage_C_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LN_Average_Max_Timestamp;
        public XObject Voltage_LN_Average_Max_Timestamp
        {
            get { return voltage_LN_Average_Max_Timestamp; }
            set { voltage_LN_Average_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_AB_Max_Timestamp;
        public XObject Voltage_AB_Max_Timestamp
        {
            get { return voltage_AB_Max_Timestamp; }
            set { voltage_AB_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_BC_Max_Timestamp;
        public XObject Voltage_BC_Max_Timestamp
        {
            get { return voltage_BC_Max_Timestamp; }
            set { voltage_BC_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_CA_Max_Timestamp;
        public XObject Voltage_CA_Max_Timestamp
        {
            get { return voltage_CA_Max_Timestamp; }
            set { voltage_CA_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LL_Average_Max_Timestamp;
        public XObject Voltage_LL_Average_Max_Timestamp
        {
            get { return voltage_LL_Average_Max_Timestamp; }
            set { voltage_LL_Average_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// These THD timestamps, like the THD value slots, have no Min counterparts, so they appear
        /// only in the Max timestamp group.
        /// </summary>
        private XObject voltage_THD_A_Max_Timestamp;
        public XObject Voltage_THD_A_Max_Timestamp
        {
            get { return voltage_THD_A_Max_Timestamp; }
            set { voltage_THD_A_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_THD_B_Max_Timestamp;
        public XObject Voltage_THD_B_Max_Timestamp
        {
            get { return voltage_THD_B_Max_Timestamp; }
            set { voltage_THD_B_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_THD_C_Max_Timestamp;
        public XObject Voltage_THD_C_Max_Timestamp
        {
            get { return voltage_THD_C_Max_Timestamp; }
            set { voltage_THD_C_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LN_Unbalance_Max_Timestamp;
        public XObject Voltage_LN_Unbalance_Max_Timestamp
        {
            get { return voltage_LN_Unbalance_Max_Timestamp; }
            set { voltage_LN_Unbalance_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LL_Unbalance_Max_Timestamp;
        public XObject Voltage_LL_Unbalance_Max_Timestamp
        {
            get { return voltage_LL_Unbalance_Max_Timestamp; }
            set { voltage_LL_Unbalance_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_U0_Unbalance_Max_Timestamp;
        public XObject Voltage_U0_Unbalance_Max_Timestamp
        {
            get { return voltage_U0_Unbalance_Max_Timestamp; }
            set { voltage_U0_Unbalance_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_U2_Unbalance_Max_Timestamp;
        public XObject Voltage_U2_Unbalance_Max_Timestamp
        {
            get { return voltage_U2_Unbalance_Max_Timestamp; }
            set { voltage_U2_Unbalance_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// Temperature_Max_Timestamp is the only temperature timestamp in this class.
        /// </summary>
        private XObject temperature_Max_Timestamp;
        public XObject Temperature_Max_Timestamp
        {
            get { return temperature_Max_Timestamp; }
            set { temperature_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject zero_Sequence_Component_Voltage_Max_Timestamp;
        public XObject Zero_Sequence_Component_Voltage_Max_Timestamp
        {
            get { return zero_Sequence_Component_Voltage_Max_Timestamp; }
            set { zero_Sequence_Component_Voltage_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// The Min timestamp group starts here and covers the same nine quantities as the Min value
        /// group. Adding or removing a quantity in either Min group needs the same change in the
        /// other, so that every timestamp stays paired with a value slot.
        /// </summary>
        private XObject voltage_A_Min_Timestamp;
        public XObject Voltage_A_Min_Timestamp
        {
            get { return voltage_A_Min_Timestamp; }
            set { voltage_A_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_B_Min_Timestamp;
        public XObject Voltage_B_Min_Timestamp
        {
            get { return voltage_B_Min_Timestamp; }
            set { voltage_B_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_C_Min_Timestamp;
        public XObject Voltage_C_Min_Timestamp
        {
            get { return voltage_C_Min_Timestamp; }
            set { voltage_C_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LN_Average_Min_Timestamp;
        public XObject Voltage_LN_Average_Min_Timestamp
        {
            get { return voltage_LN_Average_Min_Timestamp; }
            set { voltage_LN_Average_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_AB_Min_Timestamp;
        public XObject Voltage_AB_Min_Timestamp
        {
            get { return voltage_AB_Min_Timestamp; }
            set { voltage_AB_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_BC_Min_Timestamp;
        public XObject Voltage_BC_Min_Timestamp
        {
            get { return voltage_BC_Min_Timestamp; }
            set { voltage_BC_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_CA_Min_Timestamp;
        public XObject Voltage_CA_Min_Timestamp
        {
            get { return voltage_CA_Min_Timestamp; }
            set { voltage_CA_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject voltage_LL_Average_Min_Timestamp;
        public XObject Voltage_LL_Average_Min_Timestamp
        {
            get { return voltage_LL_Average_Min_Timestamp; }
            set { voltage_LL_Average_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// This slot closes the Min timestamp group. With Validity, the four groups give 1 + 17 + 9
        /// + 17 + 9 = 53 slots.
        /// </summary>
        private XObject zero_Sequence_Component_Voltage_Min_Timestamp;
        public XObject Zero_Sequence_Component_Voltage_Min_Timestamp
        {
            get { return zero_Sequence_Component_Voltage_Min_Timestamp; }
            set { zero_Sequence_Component_Voltage_Min_Timestamp = value; }
        }

        #endregion

    }
}
