/*
 * Reads and restores the device's subunit settings, energy data, user-defined events, subunit IDs
 * and gateway settings, and reads CT calibration data for two selectable frequencies. Each getter
 * builds a backup container from the live device, and each setter writes one back. The
 * module-setup pair both walk the device's current subunit list, keep only managed and connected
 * entries, and branch on the product type mapped from the unit type. So a restore is driven by
 * what the device reports now, not by what the backup contains. Calibration reads and ID
 * reassignment are ordered register writes with pauses between steps.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Calib;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device:IDevice
    {
        // ====================================================
        // Calibration - CT&DC
        #region Calibration - CT&DC

        public CalParameterCurrentDouble GetCTCalibrationParameterDouble_1P3F(ushort unitID, int ratedCurrent)
        {
            // Holds both frequency sets; Data60 is filled first, then Data50.
            CalParameterCurrentDouble result = new CalParameterCurrentDouble();

            ushort SELID_60, SELID_50;
            {
                // Only the low byte of the two-byte array is set, and BitConverter.ToUInt16 reads
                // it in the machine's byte order. On a little-endian host the result is 60
                // (0x003C), so the register receives the plain number.
                byte[] sel_60 = new byte[2];
                sel_60[0] = 60 ;
                SELID_60 = BitConverter.ToUInt16(sel_60, 0);
            }
            // The selector goes to register 9008, then 1 goes to 9001, then a one-second pause,
            // and only then the read. The 50 block below repeats the same write, write, pause,
            // read order.
            _client.WriteSingleRegister(9008, SELID_60);
            _client.WriteSingleRegister(9001, 1);
            System.Threading.Thread.Sleep(1000 * 1);
            // unitID, ratedCurrent and the frequency number 60 pass unchanged to the
            // single-frequency reader, whose result becomes Data60.
            result.Data60 = this.GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, 60);

            {
                // Same conversion as above; on a little-endian host it gives 50.
                byte[] sel_50 = new byte[2] ;
                sel_50[0] = 50 ;
                SELID_50 = BitConverter.ToUInt16 ( sel_50 , 0 ) ;
            }

            // The 50 selector is written only after the 60 read has finished, so the two reads
            // never overlap.
            _client.WriteSingleRegister(9008, SELID_50);
            _client.WriteSingleRegister(9001, 1);

            System.Threading.Thread.Sleep(1000 * 1);
            result.Data50 = this.GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, 50);

            // Any exception from a Modbus call propagates, so the caller gets either both halves
            // or no result at all.
            return result;
        }


        #endregion Calibration - CT&DC

        // ====================================================
        // Development Mode - Read
        public ushort GetDevelopmentMode()
        {
            // A one-element buffer receives the single holding register read from address 61003.
            ushort[] result = new ushort[1];

            this._client.ReadHoldingRegisters(61003, 1, result);

            // The raw register value is returned; no meaning is assigned to it here.
            return result[0];
        }

        // Development Mode - Write
        public void SetDevelopmentMode(ushort mode)
        {
            // Writes the caller's value unchanged to the same register 61003 that
            // GetDevelopmentMode reads, with no range check.
            this._client.WriteSingleRegister(61003, mode);
        }

        /// <summary>
        /// Snapshots the configuration of every managed, connected subunit into per-type lists,
        /// which SetDataModuleSetup can later match back by SubunitID.
        /// </summary>
        public DataModuleSetup GetDataModuleSetup()
        {
            DataModuleSetup bk = new DataModuleSetup();

            // Subunits that are unmanaged or disconnected are skipped and leave no entry in the
            // backup.
            List<ItemA2300SubunitStateInfo> listAllSubunitStateInfo = this.GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo info in listAllSubunitStateInfo)
            {
                if (info.IsManaged != true) continue;
                if (info.IsConnected != true) continue;

                // The raw UnitType is mapped to a product type, and several unit types can share
                // one case. UnitType is still passed to some readers, so they can tell those types
                // apart.
                ManagedSubunitType type_of_product = SubunitTypeTranslater.GetProductType(info.UnitType);

                switch (type_of_product)
                {
                    // CT3P and CT1P2F units go into the same CT3P list.
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        {
                            // Each list is created only when a first matching subunit appears, so
                            // a type with no such subunit stays null. SetDataModuleSetup treats a
                            // null list as nothing to restore.
                            if (bk.CT3P == null)
                            {
                                bk.CT3P = new List<ConfigCT3P>();
                            }

                            // 讀取該三相迴路小電錶的設定值
                            ConfigCT3P ct3p = this.GetConfigCT3P(info.UnitID, info.UnitType);

                            // 將每一個元件的設定值納入二級容器中
                            bk.CT3P.Add(ct3p);
                        } break;
                    // CT1P and CT1P3 share the CT1P list.
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        {
                            if (bk.CT1P == null)
                            {
                                bk.CT1P = new List<ConfigCT1P>();
                            }

                            // 讀取該單相迴路小電錶的設定值
                            ConfigCT1P ct1p = this.GetConfigCT1P(info.UnitID, info.UnitType);

                            // 將每一個元件的設定值納入二級容器中
                            bk.CT1P.Add(ct1p);
                        } break;
                    // CT1P3F and CT1P3FD share the CT1P3F list.
                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        {
                            if (bk.CT1P3F == null)
                            {
                                bk.CT1P3F = new List<ConfigCT1P3F>();
                            }

                            // 讀取該單相迴路小電錶的設定值
                            ConfigCT1P3F ct1p3f = this.GetConfigCT1P3F(info.UnitID, info.UnitType);

                            // 將每一個元件的設定值納入二級容器中
                            bk.CT1P3F.Add(ct1p3f);
                        } break;
                    // Channel-based types return a list per subunit, which is appended with
                    // AddRange. Each channel carries its own SubunitID for matching on restore.
                    case ManagedSubunitType.IDC:
                        {
                            if (bk.IDCChannel == null)
                            {
                                bk.IDCChannel = new List<ConfigIDCChannel>();
                            }

                            //讀取IDC Config資料
                            List<ConfigIDCChannel> listIDC = this.MakeConfigIDCChannel(info.UnitID);
                            // The IDC list already exists at this point, so a null result still
                            // leaves an empty, non-null list in the backup.
                            if (listIDC != null)
                            {
                                bk.IDCChannel.AddRange(listIDC);
                            }
                        } break;
                    case ManagedSubunitType.VDC:
                        {
                            if (bk.VDCChannel == null)
                            {
                                bk.VDCChannel = new List<ConfigVDCChannel>();
                            }

                            //讀取VDC Config資料
                            List<ConfigVDCChannel> listVDC = this.MakeConfigVDCChannel(info.UnitID);
                            if (listVDC != null)
                            {
                                bk.VDCChannel.AddRange(listVDC);
                            }
                        } break;
                    case ManagedSubunitType.DO:
                        {
                            if (bk.DOChannel == null)
                            {
                                bk.DOChannel = new List<ConfigDOChannel>();
                            }

                            //讀取DO Config資料
                            List<ConfigDOChannel> listDO = this.MakeConfigDOChannel(info.UnitID);
                            if (listDO != null)
                            {
                                bk.DOChannel.AddRange(listDO);
                            }
                        } break;
                    // Smoke, gas and temperature types yield one config object per subunit, and a
                    // null result is simply not added.
                    case ManagedSubunitType.SMOKE:
                        {
                            if (bk.SM == null)
                            {
                                bk.SM = new List<ConfigSM>();
                            }

                            //讀取SM Config資料
                            ConfigSM sm = this.MakeConfigSM(info.UnitID);
                            if (sm != null)
                            {
                                bk.SM.Add(sm);
                            }
                        } break;
                    case ManagedSubunitType.GAS:
                        {
                            if (bk.GAS == null)
                            {
                                bk.GAS = new List<ConfigGAS>();
                            }

                            //讀取GAS Config資料
                            ConfigGAS gas = this.MakeConfigGAS(info.UnitID);
                            if (gas != null)
                            {
                                bk.GAS.Add(gas);
                            }
                        } break;

                    case ManagedSubunitType.TEMP:
                        {
                            if (bk.TEMP == null)
                            {
                                bk.TEMP = new List<ConfigTEMP>();
                            }

                            //讀取TEMP Config資料
                            ConfigTEMP temp = this.MakeConfigTEMP(info.UnitID);
                            if (temp != null)
                            {
                                bk.TEMP.Add(temp);
                            }
                        } break;

                    case ManagedSubunitType.TEMPV2:
                        {
                            if (bk.TEMPV2 == null)
                            {
                                bk.TEMPV2 = new List<ConfigTEMPV2>();
                            }

                            //讀取TEMPV2 Config資料
                            ConfigTEMPV2 temp = this.MakeConfigTEMPV2(info.UnitID);
                            if (temp != null)
                            {
                                bk.TEMPV2.Add(temp);
                            }
                        } break;

                    case ManagedSubunitType.DCM:
                        {
                            if (bk.DCM_New == null)
                            {
                                bk.DCM_New = new List<ConfigDCM_New>();
                            }

                            // The DCM reader receives UnitType as well as UnitID, unlike the other
                            // Make readers here.
                            ConfigDCM_New config = this.MakeConfigDCMVer2(info.UnitID, info.UnitType);
                            if (config != null)
                            {
                                bk.DCM_New.Add(config);
                            }
                        } break;

                    // Product types not listed above contribute nothing to the backup.
                    default:
                        break;
                }
            }
            return bk;
        }

        /// <summary>
        /// Restores settings only to subunits that the device currently reports as managed and
        /// connected. Backup entries whose SubunitID matches none of them are ignored.
        /// </summary>
        public void SetDataModuleSetup(DataModuleSetup backup)
        {
            // A null backup is a no-op rather than an error.
            if (backup == null) return;

            // The device's live list drives the restore, so a subunit added since the backup was
            // taken is left unchanged.
            List<ItemA2300SubunitStateInfo> listAllSubunitStateInfo = this.GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo info in listAllSubunitStateInfo)
            {
                if (info.IsManaged != true) continue;
                if (info.IsConnected != true) continue;

                ManagedSubunitType type_of_product = SubunitTypeTranslater.GetProductType(info.UnitType);

                switch (type_of_product)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        {
                            // Inside the switch, continue moves on to the next subunit in the
                            // foreach loop, which here has the same effect as break.
                            if (backup.CT3P == null) continue;

                            // Matching is by SubunitID only. If the backup holds several entries
                            // with the same ID, only the first is applied.
                            ConfigCT3P ct_backup = backup.CT3P.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (ct_backup == null) continue;

                            this.UpdateCT3PConfig(ct_backup);

                        } break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        {
                            if (backup.CT1P == null) continue;

                            ConfigCT1P ct_backup = backup.CT1P.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (ct_backup == null) continue;

                            this.UpdateCT1PConfig(ct_backup);

                        } break;
                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        {
                            if (backup.CT1P3F == null) continue;

                            ConfigCT1P3F ct_backup = backup.CT1P3F.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (ct_backup == null) continue;

                            this.UpdateCT1P3FConfig(ct_backup);

                        } break;

                    case ManagedSubunitType.IDC:
                        {
                            if (backup.IDCChannel == null) continue;

                            // Channel types gather every backup entry for this subunit and write
                            // them in one call, for example all IDC channels of unit 5 together.
                            List<ConfigIDCChannel> ct_backup = backup.IDCChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                            // A subunit with no matching channels is skipped rather than sent an
                            // empty list.
                            if (ct_backup.Count <= 0) continue;

                            this.SetConfigIDCChannel(info.UnitID, ct_backup);

                        } break;
                    case ManagedSubunitType.VDC:
                        {
                            if (backup.VDCChannel == null) continue;

                            List<ConfigVDCChannel> ct_backup = backup.VDCChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                            if (ct_backup.Count <= 0) continue;

                            this.SetConfigVDCChannel(info.UnitID, ct_backup);

                        } break;
                    case ManagedSubunitType.DO:
                        {
                            if (backup.DOChannel == null) continue;

                            List<ConfigDOChannel> ct_backup = backup.DOChannel.Where(f => f.SubunitID == info.UnitID).ToList();
                            if (ct_backup.Count <= 0) continue;

                            this.SetConfigDOChannel(info.UnitID, ct_backup);

                        } break;
                    case ManagedSubunitType.SMOKE:
                        {
                            if (backup.SM == null) continue;

                            ConfigSM ct_backup = backup.SM.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (ct_backup == null) continue;

                            this.SetConfigSM(info.UnitID, ct_backup);

                        } break;
                    case ManagedSubunitType.GAS:
                        {
                            if (backup.GAS == null) continue;

                            ConfigGAS ct_backup = backup.GAS.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (ct_backup == null) continue;

                            this.SetConfigGAS(info.UnitID, ct_backup);

                        } break;
                    case ManagedSubunitType.TEMP:
                        {
                            if (backup.TEMP == null) continue;

                            ConfigTEMP temp_backup = backup.TEMP.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (temp_backup == null) continue;

                            this.SetConfigTEMP(info.UnitID, temp_backup);

                        } break;

                    case ManagedSubunitType.TEMPV2:
                        {
                            if (backup.TEMPV2 == null) continue;

                            ConfigTEMPV2 temp_backup = backup.TEMPV2.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (temp_backup == null) continue;

                            this.SetConfigTEMPV2(info.UnitID, temp_backup);

                        } break;

                    // DCM configs restore through the Ver2 setter, pairing with MakeConfigDCMVer2
                    // used by the getter.
                    case ManagedSubunitType.DCM:
                        {
                            if (backup.DCM_New == null) continue;

                            ConfigDCM_New config_backup = backup.DCM_New.FirstOrDefault(f => f.SubunitID == info.UnitID);
                            if (config_backup == null) continue;

                            this.SetConfigDCMVer2(info.UnitID, config_backup);

                        } break;

                    // Types without a case here are not restored.
                    default:
                        break;
                }
            }
        }

        public DataModuleEnergySet GetDataModuleEnergySet()
        {
            // Wraps the device's backup data list in a container so it can be stored alongside the
            // other backup parts.
            DataModuleEnergySet bk = new DataModuleEnergySet();

            bk.Data = this.GetBackupDataList();

            return bk;
        }

        public void SetDataModuleEnergySet(DataModuleEnergySet backup)
        {
            // A null backup or null Data list is a no-op.
            if (backup == null) return;
            if (backup.Data == null) return;

            // The whole list is passed in one call; matching entries to subunits is left to the
            // callee.
            this.UpdateSubunitBackupData(backup.Data);
        }

        public DataModuleEnergySetDCM GetDataModuleEnergySetDCM()
        {
            DataModuleEnergySetDCM bk = new DataModuleEnergySetDCM();

            // The DCM energy data uses its own list and update pair, separate from the general
            // energy set above.
            bk.Data = this.GetBackupDataListDCM();

            return bk;
        }

        public void SetDataModuleEnergySetDCM(DataModuleEnergySetDCM backup)
        {
            // Same null guards as SetDataModuleEnergySet.
            if (backup == null) return;
            if (backup.Data == null) return;

            this.UpdateSubunitBackupDataDCM(backup.Data);
        }

        public DataUserEvent GetDataUserEvent()
        {
            DataUserEvent bk = new DataUserEvent();

            bk.Data = this.GetUserDefinedEventList();

            return bk;
        }

        public void SetDataUserEvent(DataUserEvent backup)
        {
            if (backup == null) return;
            if (backup.Data == null) return;

            // Events are written one call at a time in list order. An exception stops the loop, so
            // events that come later are not written.
            foreach (ItemA2300UserDefinedEvent evt in backup.Data)
            {
                this.SetUserDefinedEvent(evt);
            }
        }

        public DataModuleID GetDataModuleID()
        {
            // Unlike the module-setup methods, this uses GetSubunitStateInfoList and applies no
            // managed or connected filter, so every reported entry is recorded.
            List<ItemA2300SubunitStateInfo> listAllSubunitStateInfo = this.GetSubunitStateInfoList();

            return new DataModuleID()
            {
                Data = listAllSubunitStateInfo.Select(f => new ItemModuleID()
                {
                    SubunitID = f.UnitID,
                    SubunitType = SubunitTypeTranslater.GetProductType(f.UnitType),
                }).ToList(),
            };
        }

        public void SetDataModuleID(DataModuleID backup)
        {
            // The new ID array keeps the backup's order, and that order is passed unchanged to
            // AssignSubunitIDs.
            ushort[] NEW_IDS = backup.Data.Select(f => f.SubunitID).ToArray();
            // SubunitIDs must be unique, because ToDictionary throws on a duplicate key. That
            // throw happens before ClearSubunitIDs, so no write reaches the device.
            Dictionary<ushort, ManagedSubunitType> OLD_TYPES = backup.Data.ToDictionary(f => f.SubunitID, g => g.SubunitType);

            // One Stopwatch is shared by all three Sleep calls.
            Stopwatch sw = new Stopwatch();

            // The steps run strictly as clear, assign, update type. Sleep is called after each
            // with arguments 500, 1000 and 3000, so type updates are sent only after the new IDs
            // are assigned.
            this.ClearSubunitIDs();
            Sleep(500, sw);

            // 重新指派SubUnit位址
            this.AssignSubunitIDs(NEW_IDS);
            Sleep(1000, sw);

            // 更新物件類型
            this.UpdateManagedSubunits(OLD_TYPES);
            // The longest pause comes after the type update, the last step before returning.
            Sleep(1000 * 3, sw);
        }

        public DataModuleSetupGW GetDataModuleSetupGW()
        {
            DataModuleSetupGW bk = new DataModuleSetupGW();

            // Gateway settings and gateway channel settings are read by two independent calls into
            // separate lists.
            bk.GW = this.GetConfigGWList();
            bk.GWChannel = this.GetConfigGWChannelList();

            return bk;
        }
    }
}
