/*
 * Contracts for views refreshed on energy-unit changes or on shared-data reports, and for sources
 * that raise those reports with SharedDataChangedArgs.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.Shared;
using System;
using System.Collections.Generic;

namespace A2300SetupManager.View
{
    public interface IRenewableEnergyUnit
    {
        void RenewEnergyUnit(EnergyUnit energyUnit);
    }

    public interface IReportee
    {
        void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType);
    }

    public interface IReporter
    {
        event EventHandler<SharedDataChangedArgs> OnReporting;
    }
}
