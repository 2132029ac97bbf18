// Stand-in for the Windows service IDCService: its state, the message dispatch, the tracker, and
// the work it does every second (heartbeat, stats rows, ready files, periodic discovery).
// Where the real service would ask a domain controller, gateway, ISE, eDirectory or the cloud, the
// outcome is decided from the record it was given: complete and well-formed gives success,
// otherwise a failure text that the GUI already shows. Configuration lives in the files that
// ConfigStore names, in the forms that the GUI's DataManipulator reads back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MUtils;
using NAC.MANAGEDWRAPPER;
using NAC.NATIVEWRAPPER;

namespace IDCService
{
    /// <summary>Message ids of the GUI's pipeData.pipeSignalMessageIDs that the service answers.</summary>
    internal enum Msg
    {
        TestCredentials = 4, GetUsernameForDomain = 5, CancelCredentialsWizard = 6, FetchDomainControllers = 7,
        ApproveDcs = 8, AddNewDomain = 9, DeleteDomain = 10, DeleteDc = 11, TestPdp = 12, CancelPdpWizard = 13,
        UpdatePdp = 14, NewPdp = 15, DeletePdp = 16, EnablePdp = 17, DisablePdp = 18, Reconf = 19,
        QueryTrackerMessages = 20, AddManual = 23, ClearCache = 28, LoginEventFlushLogs = 30, LoginEventClearLogs = 31,
        AddParser = 32, DeleteParser = 33, CheckParser = 34, VerifyParser = 35, FetchCertInfo = 36, NewIdn = 37,
        TestIdn = 38, DssTest = 39, DssChangeServers = 40, DssFullSync = 41, CloudCredentialsSet = 44, FilterTest = 45
    }

    public partial class Service
    {
        private static readonly string Test = ResCFGWrapper.getTestName();
        private const string True = "1", False = "0";

        private readonly object m_Lock = new object();
        private readonly List<string[]> m_Tracker = new List<string[]>();   // {topic, time, severity, description}
        private int m_iTrackerRead, m_iDssTrackerRead;
        private readonly Dictionary<string, DateTime> m_ReadyFiles = new Dictionary<string, DateTime>();
        private DateTime m_NextPeriodicFetch = DateTime.MinValue;   // the first tick runs it when enabled

        public Service()
        {
            LoadCloudState();
        }

        #region Dispatch
        public string Handle(string topic, int msgId, string param)
        {
            lock (m_Lock)
            {
                string reply = Dispatch(topic, (Msg)msgId, param);
                WriteStats();
                return reply;
            }
        }

        private string Dispatch(string topic, Msg msg, string p)
        {
            switch (msg)
            {
                case Msg.Reconf: Reconf(); return True;
                case Msg.ClearCache: Track("ENGINE", "Cache cleared"); return True;
                case Msg.LoginEventFlushLogs: FlushLogins(); return True;
                case Msg.LoginEventClearLogs: ClearLogins(); return True;
                case Msg.QueryTrackerMessages: return TrackerLines(topic == "DSS", p == "true");
                case Msg.TestCredentials: return B(TestCredentials());
                case Msg.GetUsernameForDomain: return V(FindGroup(Load(ConfigStore.DomainControllers), p), "User");
                case Msg.CancelCredentialsWizard: return B(CancelWizard(topic));
                case Msg.FetchDomainControllers: return B(FetchDomainControllers());
                case Msg.ApproveDcs: return B(ApproveDcs(p));
                case Msg.AddNewDomain: return B(AddDomain());
                case Msg.DeleteDomain: return B(topic == "ISE" ? DeleteSource(topic, p) : DeleteDomain(p));
                case Msg.DeleteDc: return B(DeleteSource(topic, p));
                case Msg.AddManual: return B(AddManual(topic, p));
                case Msg.TestPdp: return B(TestPdp(p));
                case Msg.CancelPdpWizard: return B(CancelPdpWizard(p));
                case Msg.NewPdp: return B(SavePdp(null));
                case Msg.UpdatePdp: return B(SavePdp(p));
                case Msg.DeletePdp: return B(DeletePdp(p));
                case Msg.EnablePdp: return B(SetPdpEnabled(p, true));
                case Msg.DisablePdp: return B(SetPdpEnabled(p, false));
                case Msg.AddParser: return B(AddParser(p));
                case Msg.DeleteParser: return B(DeleteParser(p));
                case Msg.CheckParser: return CheckParser();
                case Msg.VerifyParser: return VerifyParser(p);
                case Msg.FetchCertInfo: return B(FetchCertInfo());
                case Msg.NewIdn: return B(NewIdn());
                case Msg.TestIdn: return B(TestIdn(p));
                case Msg.DssTest: return B(DssTest(p));
                case Msg.DssChangeServers: return B(DssChangeServers(p));
                case Msg.DssFullSync: return DssFullSync();
                case Msg.CloudCredentialsSet: return B(CloudCredentialsSet(p));
                case Msg.FilterTest: return B(FilterTest());
                default: return False;
            }
        }

        private static string B(bool value) { return value ? True : False; }
        #endregion

        #region Set helpers
        private static Fwset Load(string cfgName) { return ConfigStore.Load(ConfigStore.CfgPath(cfgName)); }

        /// <summary>Saves a map; a map with nothing left is removed, so its getter returns "".</summary>
        private static void Save(string cfgName, Fwset set)
        {
            if (set.AttrCount == 0)
                ConfigStore.Delete(ConfigStore.CfgPath(cfgName));
            else
                ConfigStore.Save(ConfigStore.CfgPath(cfgName), set);
        }

        private static void SaveRuntime(string name, Fwset set) { ConfigStore.Save(ConfigStore.RuntimePath(name), set); }

        private static string V(IFwsetWrapper set, string key)
        {
            IFwsetWrapper leaf = set == null ? null : set.Get(key);
            return leaf == null ? "" : leaf.Name;
        }

        private static Fwset Leaf(string value) { return new Fwset(value ?? ""); }

        /// <summary>A set of leaves from key, value pairs.</summary>
        private static Fwset Make(params string[] pairs)
        {
            var set = new Fwset("");
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                set.Append(pairs[i], Leaf(pairs[i + 1]));
            return set;
        }

        private static IEnumerable<Fwset> Items(IFwsetWrapper set)
        {
            return set == null ? Enumerable.Empty<Fwset>() : ((Fwset)set).Children.Select(c => c.Value).ToList();
        }

        private static Fwset Where(IFwsetWrapper set, Func<Fwset, bool> keep)
        {
            var result = new Fwset("");
            if (set != null)
            {
                foreach (var child in ((Fwset)set).Children.Where(c => keep(c.Value)))
                    result.Append(child.Key, child.Value);
            }
            return result;
        }

        private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        private static bool WellFormedHost(string host) { return !string.IsNullOrEmpty(host) && Uri.CheckHostName(host) != UriHostNameType.Unknown; }

        private static bool IsIP(string address) { IPAddress ip; return IPAddress.TryParse(address, out ip); }

        private static string Now() { return ((uint)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString(); }

        /// <summary>The certificate fingerprint the stand-in derives from an address: SHA-1 of it, in hex pairs.</summary>
        private static string Fingerprint(string address)
        {
            using (var sha = SHA1.Create())
                return string.Join(":", sha.ComputeHash(Encoding.UTF8.GetBytes(address)).Select(b => b.ToString("X2")));
        }

        private static string CertName(string address) { return "CN=" + address; }

        /// <summary>
        /// The record the GUI left with setSourceInfo (obscured or plain) for this message. It is
        /// left in place: the GUI may store a record and queue two messages before either is read.
        /// </summary>
        private static Fwset Record()
        {
            string text = ConfigStore.Read(ConfigStore.RuntimePath(ConfigStore.SourceInfo));
            if (!text.TrimStart().StartsWith("("))
                text = UnicodeHelperWrapper.ObscureUnobscureString(text);
            return Fwset.Parse(text.Replace("\r\n", "\n")) ?? new Fwset("");
        }

        private static bool Compiles(string pattern)
        {
            try
            {
                new Regex(pattern);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
        #endregion

        #region Tracker
        private void Track(string topic, string description, string severity = "Info")
        {
            m_Tracker.Add(new[] { topic, Now(), severity, description });
            Console.WriteLine(topic + ": " + description);
        }

        /// <summary>
        /// The lines added since the caller's last query: all topics as "TOPIC|unixtime|desc", or
        /// the DSS lines as "unixtime|severity|topic|desc" (from the start when asked).
        /// </summary>
        private string TrackerLines(bool dss, bool fromStart)
        {
            var lines = new List<string>();
            int start = dss ? (fromStart ? 0 : m_iDssTrackerRead) : m_iTrackerRead;
            foreach (string[] t in m_Tracker.Skip(start))
            {
                if (!dss)
                    lines.Add(t[0] + "|" + t[1] + "|" + t[3]);
                else if (t[0] == "DSS")
                    lines.Add(t[1] + "|" + t[2] + "|" + t[0] + "|" + t[3]);
            }
            if (dss)
                m_iDssTrackerRead = m_Tracker.Count;
            else
                m_iTrackerRead = m_Tracker.Count;
            return string.Join("\n", lines);
        }
        #endregion

        #region Every second
        public void Run()
        {
            while (true)
            {
                lock (m_Lock)
                {
                    try
                    {
                        Tick();
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                    }
                }
                Thread.Sleep(1000);
            }
        }

        private void Tick()
        {
            foreach (var ready in m_ReadyFiles.Where(r => DateTime.UtcNow - r.Value > TimeSpan.FromMilliseconds(500)).ToList())
            {
                ConfigStore.Delete(ready.Key);
                m_ReadyFiles.Remove(ready.Key);
            }
            if (m_bSyncRunning || m_DssRows.Values.Any(r => V(r, "SyncStatus") == "Pending"))
                FinishSync();
            if (DateTime.UtcNow >= m_NextPeriodicFetch)
                PeriodicDiscovery();
            WriteStats();
        }

        /// <summary>
        /// Creates a ready file and deletes it on a later tick: its deletion is what tells the GUI
        /// (which watches for it) that the results are written.
        /// </summary>
        private void SignalReady(string path)
        {
            File.WriteAllText(path, Now());
            m_ReadyFiles[path] = DateTime.UtcNow;
        }

        private void WriteStats()
        {
            ConfigStore.Write(ConfigStore.RuntimePath(ConfigStore.Heartbeat), Now());
            foreach (string prefix in Sources)
            {
                var rows = new Fwset("");
                foreach (Fwset source in SourcesOf(prefix).Where(s => !V(s, "name").StartsWith(Test)))
                    rows.Append("", SourceRow(V(source, "name"), V(source, "address"), ""));
                if (prefix == "AD" && m_AdTestRow != null)
                    rows.Append("", m_AdTestRow);
                SaveRuntime(ConfigStore.EventQueriesStats(prefix), rows);
            }
            WriteGatewayStats();
        }

        /// <summary>A stats row of an identity source: connected (2) without an error, else not connected (0).</summary>
        private static Fwset SourceRow(string name, string address, string error)
        {
            return Make("Name", name, "Address", address, "RetrievedAssociations", "0", "RetrievedAssociationsLastHour", "0",
                "RetrievedAssociationsLastMinute", "0", "DateRetrievedLastEvent", "0", "ShouldConnect", "1",
                "IsConnected", error == "" ? "2" : "0", "ErrDesc", error, "ErrCode", error == "" ? "0" : "1");
        }
        #endregion
    }
}
