/*
 * Identifies peak subunits by type and ID, and builds the matching Windows Forms view for a
 * measured peak subunit. CreateControl picks a control class from the subunit's type, hands the
 * data to that control's Apply, and returns it. Types with no peak view yield null, so callers
 * must expect that. InfoSubunitPeak pairs a type with an ID for comparison and display.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using System;

namespace A2300SetupManager.View.A2300Measured.Peak {
    /// <summary>
    /// Value pairing a subunit type with its numeric ID; both can be changed after construction.
    /// </summary>
    public class InfoSubunitPeak : IEquatable<InfoSubunitPeak> {

        private SubunitTypeInfo _subunitType;
        public SubunitTypeInfo SubunitType {
            get => _subunitType;
            set => _subunitType = value;
        }

        private UInt16 _subunitID;
        public UInt16 SubunitID {
            get => _subunitID;
            set => _subunitID = value;
        }

        public InfoSubunitPeak(SubunitTypeInfo type, UInt16 id) {
            SubunitType = type;
            SubunitID = id;
        }

        /// <summary>
        /// Equal only when both ID and type match; other must not be null, since its members are
        /// read directly.
        /// </summary>
        public bool Equals(InfoSubunitPeak other) {
            if (this.SubunitID != other.SubunitID) return false;
            if (this.SubunitType != other.SubunitType) return false;
            return true;
        }

        /// <summary>
        /// Produces the type's display text followed by the ID in brackets, so ID 3 gives
        /// "&lt;display text&gt; [3]".
        /// </summary>
        public override string ToString() {
            return String.Format("{0} [{1}]",
                this.SubunitType.ToDisplayString(),
                this.SubunitID);
        }

    }

    public static class ISubunitPeakEx {

        /// <summary>
        /// Every branch that builds a control calls Apply(sub) before returning, so the returned
        /// control already shows the subunit's data.
        /// </summary>
        internal static System.Windows.Forms.Control CreateControl(MeasuredPeakSubunit sub) {
            switch (sub.SubunitType) {
                // These four types have no peak view; null is returned and nothing is created.
                case SubunitTypeInfo.INVALID:
                case SubunitTypeInfo.DI:
                case SubunitTypeInfo.AO:
                case SubunitTypeInfo.GW:
                    return null;
                // Digital output, VDC and IDC subunits share one IO view class.
                case SubunitTypeInfo.DO:
                case SubunitTypeInfo.VDC:
                case SubunitTypeInfo.IDC: {
                        var result = new ViewSubA2300PeakIO();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.TEMP: {
                        var result = new ViewSubA2300PeakTEMP();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.TEMPV2: {
                        var result = new ViewSubA2300PeakTEMPV2();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.DCM: {
                        var result = new ViewSubA2300PeakDCM();
                        result.Apply(sub);
                        return result;
                    }
                // CT1P and CT1P3 share the CT1P view.
                case SubunitTypeInfo.CT1P:
                case SubunitTypeInfo.CT1P3: {
                        var result = new ViewSubA2300PeakCT1P();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.CT3P: {
                        var result = new ViewSubA2300PeakCT3P();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.SMOKE: {
                        var result = new ViewSubA2300PeakSMOKE();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.GAS: {
                        var result = new ViewSubA2300PeakGAS();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.CT1P3F: {
                        var result = new ViewSubA2300PeakCT1P3F();
                        result.Apply(sub);
                        return result;
                    }
                case SubunitTypeInfo.CT1P2F: {
                        var result = new ViewSubA2300PeakCT1P2F();
                        result.Apply(sub);
                        return result;
                    }
                // Any type not listed above falls back to a dummy view; its SubunitType is set
                // before Apply so the placeholder carries the real type.
                default: {
                        var result = new ViewSubA2300PeakDummy() {
                            SubunitType = sub.SubunitType
                        };
                        result.Apply(sub);
                        return result;
                    }
            }
        }

    }

}
