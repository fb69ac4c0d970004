/*
 * Builds the WinForms view control that shows one measured-data subunit, picking the control class
 * from the subunit's type. The single static factory switches on SubunitType, constructs the
 * matching view, passes the subunit to its Apply method and returns it as a plain Control. INVALID
 * yields null, and any type without its own case falls back to a generic dummy view that is told
 * the type.
 */
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.Modbus.A2300.Measured.Rms;

namespace A2300SetupManager.View.A2300Measured
{
    public static class ISubunitEx
    {
        /// <summary>
        /// Reads sub.SubunitType before anything else, so a null sub throws. Every branch that
        /// returns a control calls Apply before returning, so the caller gets a control already
        /// filled from sub.
        /// </summary>
        internal static Control CreateControl(MeasuredDataSubunit sub)
        {
            switch (sub.SubunitType)
            {
                // CT1P and CT1P3 share one view class, so both types are shown by the same layout.
                case SubunitTypeInfo.CT1P:
                case SubunitTypeInfo.CT1P3:
                    {
                        var control = new ViewSubA2300CT1P();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.CT1P3F:
                    {
                        var control = new ViewSubA2300CT1P3F();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.CT1P2F:
                    {
                        var control = new ViewSubA2300CT1P2F();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.CT3P:
                    {
                        var control = new ViewSubA2300CT3P();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.IDC:
                    {
                        var control = new ViewSubA2300IDC();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.VDC:
                    {
                        var control = new ViewSubA2300VDC();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.SMOKE:
                    {
                        var control = new ViewSubA2300SMOKE();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.GAS:
                    {
                        var control = new ViewSubA2300GAS();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.TEMP:
                    {
                        var control = new ViewSubA2300TEMP();
                        control.Apply(sub);
                        return control;
                    }
                case SubunitTypeInfo.TEMPV2:
                    {
                        var control = new ViewSubA2300TEMPV2();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.GW:
                    {
                        var control = new ViewSubA2300GW();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.AO:
                    {
                        var control = new ViewSubA2300AO();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.DO:
                    {
                        var control = new ViewSubA2300DO();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.DI:
                    {
                        var control = new ViewSubA2300DI();
                        control.Apply(sub);
                        return control;
                    }

                case SubunitTypeInfo.DCM:
                    {
                        var control = new ViewSubA2300DCM();
                        control.Apply(sub);
                        return control;
                    }

                // No control is built for INVALID, so callers must check for null before adding
                // the result to a form.
                case SubunitTypeInfo.INVALID:
                    return null;

                default:
                    {
                        // The object initializer sets SubunitType before Apply runs, so the dummy
                        // already holds the real type when it is filled.
                        var control = new ViewSubA2300Dummy() { SubunitType = sub.SubunitType };
                        control.Apply(sub);
                        return control;
                    }
            }
        }
    }
}
