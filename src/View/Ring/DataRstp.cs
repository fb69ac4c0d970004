/*
 * Builds a picture of an RSTP ring from one device by walking outward in both directions over
 * Modbus TCP. From queries the given device as the center. It then repeatedly queries the Partner1
 * side into Left and the Partner2 side into Right, in rounds, until no new address appears or 20
 * rounds pass. Each side's walk skips addresses it has already collected and addresses that failed
 * before. When the right walk reaches a device already found on the left, the chain is closed:
 * that device is appended once and HasRing is set.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.DaldadexRstp;
using A2300SetupManager.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace A2300SetupManager.View.Ring
{
    public class DataRstp
    {
        /// <summary>
        /// Caps the number of discovery rounds per side; each round may query several addresses.
        /// </summary>
        static int _maxStacks = 20;
        StateRstp _center;
        List<StateRstp> _left;
        List<StateRstp> _right;
        /// <summary>
        /// Set to true only by From, when the right walk meets a device already collected on the
        /// left.
        /// </summary>
        bool _hasRing;

        public StateRstp Center { get => _center; set => _center = value; }
        public List<StateRstp> Left { get => _left; set => _left = value; }
        public List<StateRstp> Right { get => _right; set => _right = value; }
        public bool HasRing { get => _hasRing; set => _hasRing = value; }

        public DataRstp() 
        {
            Center = null;
            Left = new List<StateRstp>();
            Right = new List<StateRstp>();
            HasRing = false;
        }

        /// <summary>
        /// d must really be a DaldadexDevice or the cast throws; comparer supplies byte-array
        /// equality for the Except filters, since arrays otherwise compare by reference.
        /// </summary>
        public static DataRstp From(ModbusTcpClient d, IEqualityComparer<byte[]> comparer)
        {
            DaldadexDevice daldadex = (DaldadexDevice)d;
            StateRstp rstp = daldadex.GetRstpState();
            // The center's own address comes from the connection endpoint, so later rounds can
            // filter it out of partner lists.
            rstp.IPAddress = d.IpEndpoint.Address.GetAddressBytes();
            DataRstp data = new DataRstp();
            data.Center = rstp;
            data.HasRing = false;

            // exPartnerString collects dotted addresses found on the left; exPartnerIp collects
            // failed addresses and is shared by both walks, so the right walk never retries an
            // address that failed on the left.
            List<string> exPartnerString = new List<string>();
            List<byte[]> exPartnerIp = new List<byte[]>();

            //剛開始為 Partner 1
            for (int i = 0; i < _maxStacks; i++)
            {
                var currentIpsLeft = data.Left.Select(f => f.IPAddress);
                // Both partners of every left device are candidates, so the walk moves outward one
                // hop per round. Example: center A has Partner1 B; round one targets B; B lists A
                // and C; in round two A is dropped as the center and B as already on Left, leaving
                // C.
                var partnerIpsLeft = data.Left.SelectMany(f => new byte[][] { f.Partner1.IPAddress, f.Partner2.IPAddress });
                var partnerIpsCenter = new byte[][] { data.Center.Partner1.IPAddress };
                var targetIpLeft = partnerIpsLeft
                    .Concat(partnerIpsCenter)
                    .Where(f => !(f.SequenceEqual(new byte[4])))
                    .Where(f => !f.SequenceEqual(data.Center.IPAddress))
                    .Except(currentIpsLeft, comparer)
                    .Except(exPartnerIp, comparer)
                    .Distinct().ToList();

                // Ends the left walk early once a round yields nothing new.
                if (targetIpLeft.Count <= 0) break;

                foreach (byte[] ip in targetIpLeft)
                {
                    AResult<StateRstp> result = AResult.Try(() =>
                    {
                        string ipaddressStr = GetIPAddressString(ip);
                        TcpClientInfo client = ManagerTcpClient.GetDevice((AddressPair)ipaddressStr);
                        ModbusTcpClient mtc;
                        // Reuses a registered connection when there is one. Otherwise it opens a
                        // new Modbus TCP connection on the Modbus TCP port with a 2000 timeout and registers
                        // it for later use.
                        if (client == null || client.Device == null)
                        {
                            mtc = ModbusTcpClient.Create(ipaddressStr, ManagerTcpClient.PortNumber);
                            mtc.Open(2000);
                            ManagerTcpClient.AddConnectionIfNotExist((AddressPair)ipaddressStr, mtc);
                        }
                        else
                        {
                            mtc = client.Device;
                        }
                        
                        DaldadexDevice daldadexDevice = (DaldadexDevice)mtc;
                        var retRstp = daldadexDevice.GetRstpState();
                        // Stamped with the address actually queried, so the Except filters and the
                        // ring check compare the same addresses.
                        retRstp.IPAddress = ip;
                        return retRstp;
                    }, false);

                    if (result.IsValid)
                    {
                        exPartnerString.Add(GetIPAddressString(result.Data.IPAddress)); //先紀錄查詢成功的,例如:Partner1
                        data.Left.Add(result.Data);
                    }
                    else
                    {
                        // A query without a valid result excludes this address from every later
                        // round on both sides.
                        exPartnerIp.Add(ip);
                    }
                }
            }

            for (int i = 0; i < _maxStacks; i++)
            {
                var currentIpsRight = data.Right.Select(f => f.IPAddress);
                var partnerIpsRight = data.Right.SelectMany(f => new byte[][] { f.Partner1.IPAddress, f.Partner2.IPAddress });
                // Only the center's Partner2 seeds the right walk, mirroring Partner1 on the left.
                var partnerIpsCenter = new byte[][] { data.Center.Partner2.IPAddress };
                var targetIpRight = partnerIpsRight
                    .Concat(partnerIpsCenter)
                    .Where(f => !(f.SequenceEqual(new byte[4])))
                    .Where(f => !f.SequenceEqual(data.Center.IPAddress))
                    .Except(currentIpsRight, comparer)
                    .Except(exPartnerIp, comparer)
                    .Distinct().ToList();

                if (targetIpRight.Count <= 0) break;

                foreach (byte[] ip in targetIpRight)
                {
                    AResult<StateRstp> result = AResult.Try(() =>
                    {
                        string ipaddressStr = GetIPAddressString(ip);
                        TcpClientInfo client = ManagerTcpClient.GetDevice((AddressPair)ipaddressStr);
                        ModbusTcpClient mtc;
                        if (client == null || client.Device == null)
                        {
                            mtc = ModbusTcpClient.Create(ipaddressStr, ManagerTcpClient.PortNumber);
                            mtc.Open(2000);
                            ManagerTcpClient.AddConnectionIfNotExist((AddressPair)ipaddressStr, mtc);
                        }
                        else
                        {
                            mtc = client.Device;
                        }

                        DaldadexDevice daldadexDevice = (DaldadexDevice)mtc;
                        var retRstp = daldadexDevice.GetRstpState();
                        retRstp.IPAddress = ip;
                        return retRstp;
                    }, false);

                    if (result.IsValid)
                    {
                        // A device already reached from the left means the two walks have met
                        // around the ring.
                        if (!exPartnerString.Contains(GetIPAddressString(result.Data.IPAddress)))
                        {
                            data.Right.Add(result.Data);
                        }
                        else
                        {
                            // Only the first such meeting device is appended to Right; later
                            // matches are not added.
                            if (!data.HasRing)
                            {
                                data.HasRing = true;
                                data.Right.Add(result.Data);
                            }
                        }
                    }
                    else
                    {
                        exPartnerIp.Add(ip);
                    }
                }
            }
            
            return data;
        }

        private static string GetIPAddressString(byte[] bytes)
        {
            // Null or empty input gives an empty string instead of failing in Aggregate.
            if (bytes == null || bytes.Count() <= 0) return String.Empty;
            return bytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
        }
    }
}
