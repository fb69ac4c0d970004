namespace A2300SetupManager.Modbus.A2300.Measured
{
    using Modbus;

    /// <summary>
    /// Analog output measured data.
    /// </summary>
    public sealed class MeasuredDataAO : MeasuredDataSubunit
    {
        /// <summary>
        /// Gets or sets CH1 port value.
        /// </summary>
        public float Channel_1_Port { get; set; }

        /// <summary>
        /// Gets or sets CH1 converted value.
        /// </summary>
        public float Channel_1_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH2 port value.
        /// </summary>
        public float Channel_2_Port { get; set; }

        /// <summary>
        /// Gets or sets CH2 converted value.
        /// </summary>
        public float Channel_2_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH3 port value.
        /// </summary>
        public float Channel_3_Port { get; set; }

        /// <summary>
        /// Gets or sets CH3 converted value.
        /// </summary>
        public float Channel_3_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH4 port value.
        /// </summary>
        public float Channel_4_Port { get; set; }

        /// <summary>
        /// Gets or sets CH4 converted value.
        /// </summary>
        public float Channel_4_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH5 port value.
        /// </summary>
        public float Channel_5_Port { get; set; }

        /// <summary>
        /// Gets or sets CH5 converted value.
        /// </summary>
        public float Channel_5_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH6 port value.
        /// </summary>
        public float Channel_6_Port { get; set; }

        /// <summary>
        /// Gets or sets CH6 converted value.
        /// </summary>
        public float Channel_6_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH7 port value.
        /// </summary>
        public float Channel_7_Port { get; set; }

        /// <summary>
        /// Gets or sets CH7 converted value.
        /// </summary>
        public float Channel_7_Conv { get; set; }

        /// <summary>
        /// Gets or sets CH8 port value.
        /// </summary>
        public float Channel_8_Port { get; set; }

        /// <summary>
        /// Gets or sets CH8 converted value.
        /// </summary>
        public float Channel_8_Conv { get; set; }
    }
}
