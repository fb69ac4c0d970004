/*
 * Keeps the digital-output configuration fields of a Watchable consistent as the user edits them.
 * A change to Mode or ParameterOther rewrites the display-only Parameter field from the chosen
 * parameter enum. A change to OnTime or Period clamps OnTime so it does not exceed Period. A
 * shared suspend flag makes the handlers ignore the changes these updates make themselves.
 */
using System;
using A2300SetupManager.Modbus.A2300;
using System.ComponentModel;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// This particular watch knows about the importance of certain fields(properties)
    /// </summary>
    public class WatchA2300DIDOConfig : Watchable<StuffA2300DIDOConfig>
    {
        public XObject Mode { get; set; }
        public XObject OnTime { get; set; }
        public XObject Period { get; set; }
        public XObject Parameter { get; set; }
        public XObject CountablePulseScale { get; set; }
        public XObject CountablePulseLimit { get; set; }
        public XObject SubunitIDLinked { get; set; }
        public XObject Polarity { get; set; }
        public XObject ParameterOther { get; set; }


        public WatchA2300DIDOConfig()
        {
            // Parameter is derived from Mode and ParameterOther, so it is shown read-only and
            // without the comparison view.
            Parameter.DisplayOnly = true;
            Parameter.ShowComparison = false;

            Mode.PropertyChanged += new PropertyChangedEventHandler(Mode_PropertyChanged);
            ParameterOther.PropertyChanged += new PropertyChangedEventHandler(ParameterOther_PropertyChanged);
            OnTime.PropertyChanged +=new PropertyChangedEventHandler(OnTime_PropertyChanged);
            Period.PropertyChanged +=new PropertyChangedEventHandler(Period_PropertyChanged);

        }

        #region property helpers

        void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Only a change to the Parameter value of Mode counts; other property notifications
            // from the XObject are ignored.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter)) return;
            if (!_suspendChanges)
                UpdateParameterViaMode(Parameter, Mode, ParameterOther);

        }

        void ParameterOther_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter)) return;
            if (!_suspendChanges)
                UpdateParameterViaMode(Parameter, Mode, ParameterOther);

        }

        void OnTime_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // OnTime and Period share this clamp, so editing either one re-checks that OnTime fits
            // within Period.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter)) return;
            if (!_suspendChanges)
                UpdateParameterViaPeriod(OnTime, Period);

        }

        void Period_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter)) return;
            if (!_suspendChanges)
                UpdateParameterViaPeriod(OnTime, Period);

        }
        #endregion

        /// <summary>
        /// Set for the whole of each update helper and cleared in its finally block, so SetValue
        /// calls made by a helper, which may raise PropertyChanged on the watched objects, do not
        /// start another update.
        /// </summary>
        bool _suspendChanges = false;

        #region property update helpers

        private void UpdateParameterViaMode(XObject dest, XObject mode, XObject param)
        {
            _suspendChanges = true;
            try
            {
                // Without a DigitalOutputMode value nothing is written, and the finally block
                // still clears the flag.
                if (!(mode.Parameter is DigitalOutputMode)) return;
                if ((DigitalOutputMode) mode.Parameter == DigitalOutputMode.CountablePulse)
                {
                    // If ParameterOther holds an option of the other kind, it is reset to No and
                    // marked as changed before its value is copied.
                    if (!(param.Parameter is CountablePulseParam))
                        param.SetValue(CountablePulseParam.No, XObject.COLOR_CHANGED);

                    // Parameter receives the chosen option as a ushort number and gets the default
                    // colour, since it only mirrors ParameterOther.
                    dest.SetValue((ushort) param.Parameter, XObject.COLOR_DEFAULT);
                    
                }
                else if ((DigitalOutputMode) mode.Parameter != DigitalOutputMode.CountablePulse)
                {
                    // Every mode other than CountablePulse uses the DigitalOutputParam set of
                    // options.
                    if (!(param.Parameter is DigitalOutputParam))
                        param.SetValue(DigitalOutputParam.No, XObject.COLOR_CHANGED);

                    dest.SetValue((ushort) param.Parameter, XObject.COLOR_DEFAULT);
                }
                else
                {
                    dest.SetValue(DBNull.Value, XObject.COLOR_MANY);
                }
            }
            finally
            {
                _suspendChanges = false;
            }
        }

        private void UpdateParameterViaPeriod(XObject xDest, XObject xReference)
        {
            _suspendChanges = true;
            try
            {
                // Both values must be plain ushort numbers; any other content leaves OnTime
                // untouched.
                if (!(xDest.Parameter is ushort)) return;
                if (!(xReference.Parameter is ushort)) return;
                ushort dest = (ushort) xDest.Parameter;
                ushort reference = (ushort) xReference.Parameter;
                // For example, OnTime 500 with Period 200 sets OnTime to 200 and marks it as
                // changed, while OnTime 100 with Period 200 is kept.
                if (dest > reference)
                    xDest.SetValue(reference, XObject.COLOR_CHANGED);
            }
            finally
            {
                _suspendChanges = false;
            }
        }
        #endregion
    }
}
