namespace A2300SetupManager.Modbus.A2300.Measured
{
    using Modbus;

    /// <summary>
    /// Digital input measured data.
    /// </summary>
    public sealed class MeasuredDataDI : MeasuredDataSubunit
    {
        /// <summary>
        /// Gets or sets CH 1 status.
        /// </summary>
        public ushort Channel_01_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 1 on hold value.
        /// </summary>
        public ushort Channel_01_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 1 off hold value.
        /// </summary>
        public ushort Channel_01_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 1 pulse count value.
        /// </summary>
        public ushort Channel_01_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 2 status.
        /// </summary>
        public ushort Channel_02_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 2 on hold value.
        /// </summary>
        public ushort Channel_02_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 2 off hold value.
        /// </summary>
        public ushort Channel_02_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 2 pulse count value.
        /// </summary>
        public ushort Channel_02_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 3 status.
        /// </summary>
        public ushort Channel_03_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 3 on hold value.
        /// </summary>
        public ushort Channel_03_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 3 off hold value.
        /// </summary>
        public ushort Channel_03_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 3 pulse count value.
        /// </summary>
        public ushort Channel_03_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 4 status.
        /// </summary>
        public ushort Channel_04_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 4 on hold value.
        /// </summary>
        public ushort Channel_04_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 4 off hold value.
        /// </summary>
        public ushort Channel_04_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 4 pulse count value.
        /// </summary>
        public ushort Channel_04_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 5 status.
        /// </summary>
        public ushort Channel_05_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 5 on hold value.
        /// </summary>
        public ushort Channel_05_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 5 off hold value.
        /// </summary>
        public ushort Channel_05_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 5 pulse count value.
        /// </summary>
        public ushort Channel_05_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 6 status.
        /// </summary>
        public ushort Channel_06_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 6 on hold value.
        /// </summary>
        public ushort Channel_06_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 6 off hold value.
        /// </summary>
        public ushort Channel_06_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 6 pulse count value.
        /// </summary>
        public ushort Channel_06_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 7 status.
        /// </summary>
        public ushort Channel_07_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 7 on hold value.
        /// </summary>
        public ushort Channel_07_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 7 off hold value.
        /// </summary>
        public ushort Channel_07_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 7 pulse count value.
        /// </summary>
        public ushort Channel_07_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 8 status.
        /// </summary>
        public ushort Channel_08_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 8 on hold value.
        /// </summary>
        public ushort Channel_08_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 8 off hold value.
        /// </summary>
        public ushort Channel_08_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 8 pulse count value.
        /// </summary>
        public ushort Channel_08_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 9 status.
        /// </summary>
        public ushort Channel_09_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 9 on hold value.
        /// </summary>
        public ushort Channel_09_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 9 off hold value.
        /// </summary>
        public ushort Channel_09_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 9 pulse count value.
        /// </summary>
        public ushort Channel_09_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 10 status.
        /// </summary>
        public ushort Channel_10_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 10 on hold value.
        /// </summary>
        public ushort Channel_10_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 10 off hold value.
        /// </summary>
        public ushort Channel_10_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 10 pulse count value.
        /// </summary>
        public ushort Channel_10_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 11 status.
        /// </summary>
        public ushort Channel_11_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 11 on hold value.
        /// </summary>
        public ushort Channel_11_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 11 off hold value.
        /// </summary>
        public ushort Channel_11_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 11 pulse count value.
        /// </summary>
        public ushort Channel_11_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 12 status.
        /// </summary>
        public ushort Channel_12_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 12 on hold value.
        /// </summary>
        public ushort Channel_12_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 12 off hold value.
        /// </summary>
        public ushort Channel_12_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 12 pulse count value.
        /// </summary>
        public ushort Channel_12_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 13 status.
        /// </summary>
        public ushort Channel_13_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 13 on hold value.
        /// </summary>
        public ushort Channel_13_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 13 off hold value.
        /// </summary>
        public ushort Channel_13_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 13 pulse count value.
        /// </summary>
        public ushort Channel_13_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 14 status.
        /// </summary>
        public ushort Channel_14_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 14 on hold value.
        /// </summary>
        public ushort Channel_14_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 14 off hold value.
        /// </summary>
        public ushort Channel_14_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 14 pulse count value.
        /// </summary>
        public ushort Channel_14_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 15 status.
        /// </summary>
        public ushort Channel_15_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 15 on hold value.
        /// </summary>
        public ushort Channel_15_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 15 off hold value.
        /// </summary>
        public ushort Channel_15_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 15 pulse count value.
        /// </summary>
        public ushort Channel_15_Num_Pulse { get; set; }

        /// <summary>
        /// Gets or sets CH 16 status.
        /// </summary>
        public ushort Channel_16_Status { get; set; }

        /// <summary>
        /// Gets or sets CH 16 on hold value.
        /// </summary>
        public ushort Channel_16_On_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 16 off hold value.
        /// </summary>
        public ushort Channel_16_Off_Hold { get; set; }

        /// <summary>
        /// Gets or sets CH 16 pulse count value.
        /// </summary>
        public ushort Channel_16_Num_Pulse { get; set; }
    }
}
