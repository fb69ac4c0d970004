/*
 * Keeps the dip and swell settings of a device page consistent as the user edits them. The
 * constructor marks the five absolute voltages as display only and subscribes to Parameter changes
 * on the reference voltage and the four ratios. Each handler recomputes the affected absolute
 * voltage as reference times ratio. The ratio handlers then move the end ratio so that a dip ends
 * at least 10 units above its start and a swell ends at least 10 units below its start.
 */
using A2300SetupManager.Modbus.A2300;
using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300DipSwellConfig : Watchable<StuffA2300DipSwellConfig>
    {
        XObject _xDipEnable;
        XObject _xSwellEnable;
        XObject _xDipStartVoltageRatio;
        XObject _xDipEndVoltageRatio;
        XObject _xSwellStartVoltageRatio;
        XObject _xSwellEndVoltageRatio;
        XObject _xRefVoltage;
        XObject _xDipStartVoltage;
        XObject _xDipEndVoltage;
        XObject _xSwellStartVoltage;
        XObject _xSwellEndVoltage;

        public XObject DipEnable { get { return _xDipEnable; } set { _xDipEnable = value; } }
        public XObject SwellEnable { get { return _xSwellEnable; } set { _xSwellEnable = value; } }
        public XObject DipStartVoltageRatio { get { return _xDipStartVoltageRatio; } set { _xDipStartVoltageRatio = value; } }
        public XObject DipEndVoltageRatio { get { return _xDipEndVoltageRatio; } set { _xDipEndVoltageRatio = value; } }
        public XObject SwellStartVoltageRatio { get { return _xSwellStartVoltageRatio; } set { _xSwellStartVoltageRatio = value; } }
        public XObject SwellEndVoltageRatio { get { return _xSwellEndVoltageRatio; } set { _xSwellEndVoltageRatio = value; } }
        public XObject RefVoltage { get { return _xRefVoltage; } set { _xRefVoltage = value; } }
        public XObject DipStartVoltage { get { return _xDipStartVoltage; } set { _xDipStartVoltage = value; } }
        public XObject DipEndVoltage { get { return _xDipEndVoltage; } set { _xDipEndVoltage = value; } }
        public XObject SwellStartVoltage { get { return _xSwellStartVoltage; } set { _xSwellStartVoltage = value; } }
        public XObject SwellEndVoltage { get { return _xSwellEndVoltage; } set { _xSwellEndVoltage = value; } }

        /// <summary>
        /// Dereferences every XObject property it touches, so those properties must already hold
        /// objects when this body runs.
        /// </summary>
        public WatchA2300DipSwellConfig()
        {
            // These five values are written in this class only by UpdateVoltage, as derived
            // outputs.
            RefVoltage.DisplayOnly = true;
            DipStartVoltage.DisplayOnly = true;
            DipEndVoltage.DisplayOnly = true;
            SwellStartVoltage.DisplayOnly = true;
            SwellEndVoltage.DisplayOnly = true;

            RefVoltage.PropertyChanged += new PropertyChangedEventHandler(RefVoltage_PropertyChanged);
            DipStartVoltageRatio.PropertyChanged += new PropertyChangedEventHandler(DipStartVoltageRatio_PropertyChanged);
            DipEndVoltageRatio.PropertyChanged += new PropertyChangedEventHandler(DipEndVoltageRatio_PropertyChanged);
            SwellStartVoltageRatio.PropertyChanged += new PropertyChangedEventHandler(SwellStartVoltageRatio_PropertyChanged);
            SwellEndVoltageRatio.PropertyChanged += new PropertyChangedEventHandler(SwellEndVoltageRatio_PropertyChanged);
        }

        void RefVoltage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the Parameter property matters; other notifications from the
            // reference are ignored.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            // A new reference changes all four absolute thresholds, because each one is the
            // reference times its own ratio.
            UpdateVoltage(DipStartVoltage, RefVoltage, DipStartVoltageRatio);
            UpdateVoltage(DipEndVoltage, RefVoltage, DipEndVoltageRatio);
            UpdateVoltage(SwellStartVoltage, RefVoltage, SwellStartVoltageRatio);
            UpdateVoltage(SwellEndVoltage, RefVoltage, SwellEndVoltageRatio);
        }

        void DipStartVoltageRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            // Only the start voltage is recomputed here; DipEndVoltage is recomputed by the end
            // ratio's handler or the reference handler.
            UpdateVoltage(DipStartVoltage, RefVoltage, DipStartVoltageRatio);
            // Raises the end ratio to start plus 10 if it is now closer than that. For example,
            // start 800 and end 805 makes the end 810.
            UpdateRatioUpper(DipEndVoltageRatio, DipStartVoltageRatio);
        }

        void DipEndVoltageRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateVoltage(DipEndVoltage, RefVoltage, DipEndVoltageRatio);
            // Re-checks the edit just made: an end ratio below start plus 10 is pushed back up.
            UpdateRatioUpper(DipEndVoltageRatio, DipStartVoltageRatio);
        }

        void SwellStartVoltageRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateVoltage(SwellStartVoltage, RefVoltage, SwellStartVoltageRatio);
            // Mirrors the dip case: the swell end ratio is lowered to start minus 10 if it is
            // above that.
            UpdateRatioLower(SwellEndVoltageRatio, SwellStartVoltageRatio);
        }

        void SwellEndVoltageRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateVoltage(SwellEndVoltage, RefVoltage, SwellEndVoltageRatio);
            UpdateRatioLower(SwellEndVoltageRatio, SwellStartVoltageRatio);
        }

        /// <summary>
        /// Writes reference × ratio / 1000 into dest, so the ratio counts tenths of a percent. For
        /// example, reference 220.0 and ratio 800 give 220 × 800 / 10 / 100 = 176.0.
        /// </summary>
        static void UpdateVoltage(XObject dest, XObject reference, XObject ratio)
        {
            if ((reference.Parameter is float) && (ratio.Parameter is UInt16))
            {
                float dValue = (float)reference.Parameter * (ushort)ratio.Parameter / 10.0f / 100.0f;
                dest.SetValue(dValue, XObject.COLOR_DEFAULT);
            }
            else
            {
                // If the reference is not a float or the ratio is not a UInt16, the result is
                // cleared to DBNull and marked COLOR_MANY.
                dest.SetValue(DBNull.Value, XObject.COLOR_MANY);
            }
        }

        /// <summary>
        /// Keeps src at least div above the other value, with div defaulting to 10. It only ever
        /// raises src, and marks it COLOR_CHANGED when it does.
        /// </summary>
        static void UpdateRatioUpper(XObject src, XObject upper, UInt16 div = 10)
        {
            if ((src.Parameter is UInt16) && (upper.Parameter is UInt16))
            {
                ushort u16Upper = (ushort)upper.Parameter;
                ushort u16Src = (ushort)src.Parameter;

                // A zero on either side skips the check, so for example a start of 0 never forces
                // the end to 10.
                if ((u16Upper == 0) || (u16Src == 0))
                    return;

                if (u16Src < u16Upper + div)
                {
                    ushort u16Changed = (ushort)(u16Upper + div);
                    src.SetValue(u16Changed, XObject.COLOR_CHANGED);
                }
            }
        }

        static void UpdateRatioLower(XObject src, XObject lower, UInt16 div = 10)
        {
            if ((src.Parameter is UInt16) && (lower.Parameter is UInt16))
            {
                ushort u16Lower = (ushort)lower.Parameter;
                ushort u16Src = (ushort)src.Parameter;

                if ((u16Lower == 0) || (u16Src == 0))
                    return;

                // With div 10, start 1100 and end 1095 give 1095 > 1090, so the end becomes 1090.
                if (u16Src > u16Lower - div)
                {
                    ushort u16Changed = (ushort)(u16Lower - div);
                    src.SetValue(u16Changed, XObject.COLOR_CHANGED);
                }
            }
        }
    }
}
