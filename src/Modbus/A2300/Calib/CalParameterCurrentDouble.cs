/*
 * Pairs two CalParameterCurrent sets, Data50 and Data60, into one serializable ICalParameter;
 * neither set is created here, so both start null until assigned.
 */
using System;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    [Serializable]
    public class CalParameterCurrentDouble :ICalParameter
    {
        private CalParameterCurrent _data50;
        public CalParameterCurrent Data50
        {
            get { return _data50; }
            set { _data50 = value; }
        }
        private CalParameterCurrent _data60;
        public CalParameterCurrent Data60
        {
            get { return _data60; }
            set { _data60 = value; }
        }
    }
}
