using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

namespace A2300SetupManager.View.UserControls
{
    /// <summary>
    /// Shows the phasor as vector
    /// </summary>
    public class ValuePhasor
    {
        /// <summary>
        /// Domain type
        /// </summary>
        public enum DomainType
        {
            /// <summary>
            /// Voltage
            /// </summary>
            Voltage,
            /// <summary>
            /// Current
            /// </summary>
            Current
        }

        /// <summary>
        /// Phase type
        /// </summary>
        public enum PhaseType
        {
            /// <summary>
            /// Phase A
            /// </summary>
            A,
            /// <summary>
            /// Phase B
            /// </summary>
            B,
            /// <summary>
            /// Phase C
            /// </summary>
            C
        }

        /// <summary>
        /// This is about 57.2958 degrees per radian. It is a double division because Math.PI is a
        /// double.
        /// </summary>
        private const double TO_DEGREE = 180/System.Math.PI;

        /// <summary>
        /// Initializes a new instance of the <see cref="ValuePhasor"/> class.
        /// </summary>
        public ValuePhasor()
        {
            // XmlSerializer uses this constructor, so a phasor read from XML without a Visible
            // element stays shown.
            Visible = true;
        }

        /// <summary>
        /// Gets or sets the length projected in the X axis.
        /// </summary>
        /// <value>
        /// The length projected in the X axis.
        /// </value>
        public float X { get; set; } // The length projected in the X axis.

        /// <summary>
        /// Gets or sets the length projected in the Y axis.
        /// </summary>
        /// <value>
        /// The length projected in the Y axis.
        /// </value>
        public float Y { get; set; } // The length projected in the Y axis.

        /// <summary>
        /// Gets or sets the color of the line.
        /// </summary>
        /// <value>
        /// The color of the line.
        /// </value>
        public Color LineColor { get; set; } // Line color when drawing this phasor.

        /// <summary>
        /// Gets or sets the line end cap.
        /// </summary>
        /// <value>
        /// The line end cap.
        /// </value>
        public System.Drawing.Drawing2D.LineCap LineEndCap { get; set; }   // Line End Cap type.

        /// <summary>
        /// Gets or sets the width of the line.
        /// </summary>
        /// <value>
        /// The width of the line.
        /// </value>
        public float LineWidth { get; set; } // The width of the line.

        /// <summary>
        /// Gets or sets the type of the phasor domain.
        /// </summary>
        /// <value>
        /// The type of the phasor domain.
        /// </value>
        public DomainType Domain { get; set; } // Voltage or Currrent.

        /// <summary>
        /// Gets or sets the type of the phasor phase.
        /// </summary>
        /// <value>
        /// The type of the phasor phase.
        /// </value>
        public PhaseType Phase { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether phasor is visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool Visible { get; set; } // Show or Hide phasor

        /// <summary>
        /// Gets phasor's line length.
        /// </summary>
        /// <value>
        /// The line length.
        /// </value>
        [XmlIgnore]
        public double LineLength
        {
            // This is derived from X and Y, so it is not written to XML. For example, X = 3 and Y
            // = 4 gives 5.
            get { return System.Math.Sqrt((X * X) + (Y * Y)); }
        }

        /// <summary>
        /// Gets phasor's line angle in degrees.
        /// </summary>
        /// <value>
        /// The angle.
        /// </value>
        [XmlIgnore]
        public double Angle
        {
            // Atan2 returns radians in the range -π to π, so the angle runs from -180 to 180
            // degrees, measured counter-clockwise from the positive X axis. For example, (0, 1)
            // gives 90, (-1, 0) gives 180 and (0, -1) gives -90. A zero-length phasor gives 0.
            get { return System.Math.Atan2(Y, X)*TO_DEGREE; }
        }
    }
}
