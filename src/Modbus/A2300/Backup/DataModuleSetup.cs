/*
 * Groups the configuration lists for a module setup backup, with one list per configuration type:
 * the CT3P, CT1P and CT1P3F variants, the IDC, VDC and DO channels, and the SM, GAS, TEMP, TEMPV2,
 * DCM and DCM_New kinds. There is no constructor, so every list is null until assigned, and code
 * reading a backup must check each list before use. Keeping each type in its own list lets a
 * backup carry any mix of them without casting.
 */
using A2300SetupManager.Modbus.A2300.Config;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Backup
{
    public class DataModuleSetup
    {
        private List<ConfigCT3P> _ct3p;
        private List<ConfigCT1P> _ct1p;
        private List<ConfigCT1P3F> _ct1p3f;
        private List<ConfigIDCChannel> _idcch;
        private List<ConfigVDCChannel> _vdcch;
        private List<ConfigDOChannel> _dochan;
        private List<ConfigSM> _sm;
        private List<ConfigGAS> _gas;
        private List<ConfigTEMP> _temp;
        /// <summary>
        /// TEMPV2 has its own list apart from TEMP, so both kinds can sit in one backup without
        /// their config types being mixed.
        /// </summary>
        private List<ConfigTEMPV2> _tempv2;
        private List<ConfigDCM> _dcm;
        /// <summary>
        /// DCM_New likewise stays apart from DCM.
        /// </summary>
        private List<ConfigDCM_New> _dcm_new;

        public List<ConfigCT3P> CT3P { get { return _ct3p; } set { _ct3p = value; } }
        public List<ConfigCT1P> CT1P { get { return _ct1p; } set { _ct1p = value; } }
        public List<ConfigCT1P3F> CT1P3F { get { return _ct1p3f; } set { _ct1p3f = value; } }
        public List<ConfigIDCChannel> IDCChannel { get { return _idcch; } set { _idcch = value; } }
        public List<ConfigVDCChannel> VDCChannel { get { return _vdcch; } set { _vdcch = value; } }
        public List<ConfigDOChannel> DOChannel { get { return _dochan; } set { _dochan = value; } }
        public List<ConfigSM> SM { get { return _sm; } set { _sm = value; } }
        public List<ConfigGAS> GAS { get { return _gas; } set { _gas = value; } }
        public List<ConfigTEMP> TEMP { get { return _temp; } set { _temp = value; } }
        public List<ConfigTEMPV2> TEMPV2 { get { return _tempv2; } set { _tempv2 = value; } }
        public List<ConfigDCM> DCM { get { return _dcm; } set { _dcm = value; } }
        public List<ConfigDCM_New> DCM_New { get { return _dcm_new; } set { _dcm_new = value; } }
    }
}
