using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using A2300SetupManager.Modbus;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View
{
    /// <summary>
    /// Runs a view's Get/Set lambdas on the client of every address (from ManagerTcpClient) off
    /// the calling thread, then hands the results back on the calling thread's synchronization
    /// context. An address whose lambda throws counts as failed.
    /// </summary>
    public static class WatchableEx
    {
        public delegate void OnCompleteDelegate(TimeSpan ts, XBatchResult2 result, bool isChanged);

        public delegate object OnParseDelegate<T>(T config, string propName, object value);

        private const int Parallelism = 16;

        private class Outcome<R>
        {
            public string Address;
            public bool IsValid;
            public R Data;
        }

        #region client and runner

        /// <summary>
        /// The client ManagerTcpClient keeps for the address, or a new one registered there.
        /// </summary>
        public static ModbusTcpClient GetClient(string address)
        {
            var pair = (AddressPair)address;
            if (pair == null) throw new FormatException("Invalid address: " + address);
            var info = ManagerTcpClient.GetDevice(pair);
            if (info == null)
            {
                ManagerTcpClient.AddConnectionIfNotExist(pair, ModbusTcpClient.Create(pair.Address.ToString(), pair.Port));
                info = ManagerTcpClient.GetDevice(pair);
            }
            return info.Device;
        }

        private static void Run<R>(IEnumerable<string> addresses, Func<ModbusTcpClient, R> work, CancellationToken token,
            Action<List<Outcome<R>>, TimeSpan> complete)
        {
            var list = (addresses ?? Enumerable.Empty<string>()).ToList();
            var context = SynchronizationContext.Current;
            Task.Run(() =>
            {
                var watch = Stopwatch.StartNew();
                var outcomes = list.AsParallel().AsOrdered().WithDegreeOfParallelism(Parallelism)
                    .Select(address =>
                    {
                        var outcome = new Outcome<R> { Address = address };
                        if (token.IsCancellationRequested) return outcome;
                        try
                        {
                            outcome.Data = work(GetClient(address));
                            outcome.IsValid = true;
                        }
                        catch (Exception e)
                        {
                            Trace.WriteLine(string.Format("{0}: {1}", address, e.Message));
                        }
                        return outcome;
                    }).ToList();
                watch.Stop();
                if (token.IsCancellationRequested) return;
                if (context != null)
                    context.Post(f => { if (!token.IsCancellationRequested) complete(outcomes, watch.Elapsed); }, null);
                else
                    complete(outcomes, watch.Elapsed);
            });
        }

        private static XBatchResult2 ToBatchResult<R>(List<Outcome<R>> outcomes)
        {
            var result = new XBatchResult2();
            foreach (var f in outcomes)
                (f.IsValid ? result.Successful : result.Fail).Add(f.Address);
            return result;
        }

        #endregion

        #region Watchable

        /// <summary>
        /// Reads every address into info: one device's values as they are, several merged with
        /// the "many" mark where they differ.
        /// </summary>
        public static void Refresh<T>(this List<string> addresses, Watchable<T> info, Func<ModbusTcpClient, T> get,
            Action<TimeSpan> done = null)
        {
            Run(addresses, get, CancellationToken.None, (outcomes, ts) =>
            {
                var data = outcomes.Where(f => f.IsValid && f.Data != null).Select(f => f.Data).ToList();
                if (data.Count == 1) info.ApplyChanges(data[0]);
                else info.MergeChanges(data);
                if (done != null) done(ts);
            });
        }

        /// <summary>
        /// Reads every address, writes the values edited in info into what was read and sends it
        /// back. A device whose values already match is left alone unless isApplyToAll; isChanged
        /// tells whether anything was written.
        /// </summary>
        public static void ApplyChanges<T>(this List<string> addresses, Watchable<T> info, Func<ModbusTcpClient, T> get,
            Action<ModbusTcpClient, T> set, bool isApplyToAll, OnCompleteDelegate done)
        {
            Run(addresses, d =>
            {
                var current = get(d);
                bool differs = info.GetChangesFrom(new List<T> { current }).Any();
                if (!differs && !isApplyToAll) return false;
                info.WriteChangesTo(current);
                set(d, current);
                return true;
            }, CancellationToken.None, (outcomes, ts) =>
            {
                if (done != null) done(ts, ToBatchResult(outcomes), outcomes.Any(f => !f.IsValid || f.Data));
            });
        }

        /// <summary>
        /// Reads every address and shows the values side by side, one row per device.
        /// </summary>
        public static void Compare<T>(this List<string> addresses, Watchable<T> info, Func<ModbusTcpClient, T> get,
            Action<TimeSpan> done, string title)
        {
            CompareManually(addresses, info, d => new List<T> { get(d) }, done, title);
        }

        /// <summary>
        /// Like Compare, for a device that gives a list of items: one row per item, the item's
        /// position as the row alias.
        /// </summary>
        public static void CompareManually<T>(this List<string> addresses, Watchable<T> info, Func<ModbusTcpClient, List<T>> get,
            Action<TimeSpan> done, string title)
        {
            Run(addresses, get, CancellationToken.None, (outcomes, ts) =>
            {
                var pairs = new List<XNameValue>();
                foreach (var outcome in outcomes.Where(f => f.IsValid && f.Data != null))
                {
                    for (int i = 0; i < outcome.Data.Count; i++)
                    {
                        foreach (var pair in info.GetNameValues(new List<T> { outcome.Data[i] }, new List<IParseProvider>()))
                        {
                            pair.Address = outcome.Address;
                            pair.AddressAlias = i;
                            pairs.Add(pair);
                        }
                    }
                }
                ShowComparison(pairs, done, ts, title);
            });
        }

        /// <summary>
        /// Shows the name/value pairs each device's lambda gives.
        /// </summary>
        public static void CompareManually(this List<string> addresses, Func<ModbusTcpClient, List<IParseProvider>, List<XNameValue>> get,
            Action<TimeSpan> done, string title)
        {
            Run(addresses, d => get(d, new List<IParseProvider>()), CancellationToken.None, (outcomes, ts) =>
            {
                var pairs = outcomes.Where(f => f.IsValid && f.Data != null).SelectMany(f => f.Data).ToList();
                ShowComparison(pairs, done, ts, title);
            });
        }

        private static void ShowComparison(List<XNameValue> pairs, Action<TimeSpan> done, TimeSpan ts, string title)
        {
            if (done != null) done(ts);
            using (var form = new FormComparison { NameValuePairs = pairs, Text = title })
                form.ShowDialog();
        }

        #endregion

        #region manual

        /// <summary>Reads every address; done gets one wrapper per device read.</summary>
        public static void RefreshManually<T>(this List<string> addresses, Func<ModbusTcpClient, T> get,
            Action<List<Wrapper<T>>, TimeSpan> done)
        {
            RefreshManually(addresses, (d, token) => get(d), CancellationToken.None, done);
        }

        /// <summary>As above, get also receives token; nothing is handed back once it is cancelled.</summary>
        public static void RefreshManually<T>(this List<string> addresses, Func<ModbusTcpClient, CancellationToken, T> get,
            CancellationToken token, Action<List<Wrapper<T>>, TimeSpan> done)
        {
            Run(addresses, d => get(d, token), token, (outcomes, ts) =>
            {
                if (done != null)
                    done(outcomes.Where(f => f.IsValid).Select(f => new Wrapper<T>(f.Address, f.Data)).ToList(), ts);
            });
        }

        /// <summary>
        /// Reads every address; done gets the data in address order, with null in place of a
        /// failed device when includeFailed, else without it.
        /// </summary>
        public static void RefreshManually<T>(this List<string> addresses, Func<ModbusTcpClient, T> get,
            Action<TimeSpan, List<T>> done, bool includeFailed = false)
        {
            Run(addresses, get, CancellationToken.None, (outcomes, ts) =>
            {
                if (done != null)
                    done(ts, outcomes.Where(f => includeFailed || f.IsValid).Select(f => f.IsValid ? f.Data : default(T)).ToList());
            });
        }

        /// <summary>Runs set on every address.</summary>
        public static void Apply(this List<string> addresses, Action<ModbusTcpClient> set,
            Action<TimeSpan, XBatchResult2> done = null)
        {
            Run(addresses, d => { set(d); return true; }, CancellationToken.None, (outcomes, ts) =>
            {
                if (done != null) done(ts, ToBatchResult(outcomes));
            });
        }

        /// <summary>
        /// Asks each device for its changes and runs set on those that have any (on all when
        /// isApplyToAll); isChanged tells whether anything was written.
        /// </summary>
        public static void ApplyChangesManually(this List<string> addresses,
            Func<ModbusTcpClient, List<IParseProvider>, List<XChanges>> getChanges, Action<ModbusTcpClient> set,
            bool isApplyToAll, OnCompleteDelegate getProgress)
        {
            ApplyChangesManually(addresses, null, getChanges, set, isApplyToAll, getProgress);
        }

        /// <summary>
        /// As above; changes holds entries found before the devices are asked (e.g. addresses
        /// missing from a backup), kept with the devices' changes.
        /// </summary>
        public static void ApplyChangesManually(this List<string> addresses, List<XChanges> changes,
            Func<ModbusTcpClient, List<IParseProvider>, List<XChanges>> getChanges, Action<ModbusTcpClient> set,
            bool isApplyToAll, OnCompleteDelegate getProgress)
        {
            var all = new List<XChanges>(changes ?? new List<XChanges>());
            Run(addresses, d =>
            {
                var found = getChanges(d, new List<IParseProvider>()) ?? new List<XChanges>();
                lock (all) all.AddRange(found);
                if (found.Count == 0 && !isApplyToAll) return false;
                set(d);
                return true;
            }, CancellationToken.None, (outcomes, ts) =>
            {
                if (getProgress != null) getProgress(ts, ToBatchResult(outcomes), outcomes.Any(f => !f.IsValid || f.Data));
            });
        }

        #endregion

        #region changes

        /// <summary>
        /// One XChanges per property whose value differs between src and dst (either may be null),
        /// after parser formatting. Name is the DisplayName (or property name) after alias; Offset
        /// is startIndex plus the property's 1-based position.
        /// </summary>
        public static IEnumerable<XChanges> GetChangesBetween<T>(this T src, T dst, IComparable subSection, string alias,
            int startIndex, OnParseDelegate<T> parser = null, IgnoreComparisonType ignore = IgnoreComparisonType.All)
        {
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.CanRead && f.GetIndexParameters().Length == 0).ToList();
            for (int i = 0; i < props.Count; i++)
            {
                var prop = props[i];
                if (IsIgnored(prop, ignore)) continue;

                object prev = Value(src, prop, parser);
                object curr = Value(dst, prop, parser);
                if (Equals(prev, curr)) continue;

                var display = prop.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                string name = display == null ? prop.Name : display.DisplayName;
                if (!string.IsNullOrEmpty(alias)) name = alias + " " + name;
                yield return new XChanges(string.Empty, name, prev, curr) { Offset = startIndex + i + 1, SubSection = subSection };
            }
        }

        private static object Value<T>(T item, PropertyInfo prop, OnParseDelegate<T> parser)
        {
            if (item == null) return null;
            object value = prop.GetValue(item, null);
            return parser == null ? value : parser(item, prop.Name, value);
        }

        private static bool IsIgnored(PropertyInfo prop, IgnoreComparisonType ignore)
        {
            if (ignore.HasFlag(IgnoreComparisonType.XmlIgnoreAttribute) && prop.IsDefined(typeof(XmlIgnoreAttribute), true))
                return true;
            if (ignore.HasFlag(IgnoreComparisonType.BrowsableAttribute) &&
                prop.GetCustomAttributes(true).OfType<BrowsableAttribute>().Any(f => !f.Browsable))
                return true;
            if (ignore.HasFlag(IgnoreComparisonType.NoSetterProperty) && !prop.CanWrite)
                return true;
            return false;
        }

        #endregion
    }
}
