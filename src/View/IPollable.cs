/*
 * Contract for views polled across several device addresses: assign an address list, apply to all
 * or to given addresses (null by default), and refresh.
 */
using System.Collections.Generic;

namespace A2300SetupManager.View
{
    public interface IPollable
    {
        bool IsUserDisposable { get; set; }

        bool AssignMany(string singleAddress, List<string> addressList);
        void ApplyMany(List<string> ipAddrApply = null);
        void RefreshMany();
    }
}
