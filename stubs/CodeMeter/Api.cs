// Stand-in for the CodeMeter .NET API, its runtime and the dongles (containers) plugged in, which can't be had here.
// Only the members that 017 CmReader.cs calls. A plain reporter: it lists the containers described in the file that
// the environment variable CODEMETER_CONTAINERS names (none set: no container is plugged in; a file that can't be read:
// the access fails with a null handle and a last-error text). Nothing in this project gates on what it reports.
// The file holds one line "container <serial number>" per container, each followed by its licence entries:
//   entry FirmCode=<n> ProductCode=<n> FeatureMap=<n> UnitCounter=<n> ProductItemRef=<n> ActivationTime=<date> ExpirationTime=<date>
// Lines starting with '#' and blank lines are skipped; a missing value is 0 or no date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace CodeMeter
{
    public enum CmAccessOption { Local }

    public enum CmGetBoxesOption { AllPorts }

    public enum CmGetBoxContentsOption { Box, AllEntries, FirmItem }

    public class CmAccess
    {
        public enum Option { SubSystem }

        public Option Ctrl { get; set; }
    }

    public class HCMSysEntry
    {
        internal CmBoxInfo[] Boxes;
        internal bool Released;
    }

    public class CmBoxInfo
    {
        public uint SerialNumber { get; internal set; }
        internal readonly List<CmBoxEntry2> Entries = new List<CmBoxEntry2>();
    }

    public class CmTime
    {
        private readonly DateTime _time;

        internal CmTime(DateTime time)
        {
            _time = time;
        }

        public DateTime GetDateTime() => _time;
    }

    public class CmBoxEntry2
    {
        internal uint FirmCode;
        public uint ProductCode { get; internal set; }
        public uint FeatureMap { get; internal set; }
        public int UnitCounter { get; internal set; }
        public int ProductItemRef { get; internal set; }
        public CmTime ActivationTime { get; internal set; }
        public CmTime ExpirationTime { get; internal set; }
    }

    public class Api
    {
        public const string ContainersVariable = "CODEMETER_CONTAINERS";
        private string _lastError = "";

        public HCMSysEntry CmAccess(CmAccessOption option, CmAccess access)
        {
            var path = Environment.GetEnvironmentVariable(ContainersVariable);
            try
            {
                return new HCMSysEntry { Boxes = string.IsNullOrEmpty(path) ? new CmBoxInfo[0] : Read(path) };
            }
            catch (Exception ex)
            {
                _lastError = "CodeMeter runtime not reachable: " + ex.Message;
                return null;
            }
        }

        public void CmRelease(HCMSysEntry handle) => handle.Released = true;

        public string CmGetLastErrorText() => _lastError;

        public CmBoxInfo[] CmGetBoxes(HCMSysEntry handle, CmGetBoxesOption option) => Open(handle).ToArray();

        /// <summary>
        /// The entries of the given container, or of all containers when none is given; FirmItem keeps those of the firm code.
        /// </summary>
        public CmBoxEntry2[] CmGetBoxContents2(HCMSysEntry handle, CmGetBoxContentsOption option, uint firmCode, CmBoxInfo box)
        {
            var entries = (box == null ? Open(handle) : new[] { box }).SelectMany(b => b.Entries);
            return (option == CmGetBoxContentsOption.FirmItem ? entries.Where(e => e.FirmCode == firmCode) : entries).ToArray();
        }

        private static CmBoxInfo[] Open(HCMSysEntry handle)
        {
            if (handle == null || handle.Released) throw new InvalidOperationException("The CodeMeter handle is not open.");
            return handle.Boxes;
        }

        private static CmBoxInfo[] Read(string path)
        {
            var boxes = new List<CmBoxInfo>();
            foreach (var line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words[0] == "container")
                {
                    boxes.Add(new CmBoxInfo { SerialNumber = uint.Parse(words[1], CultureInfo.InvariantCulture) });
                    continue;
                }
                var values = words.Skip(1).Select(w => w.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
                string Value(string name) => values.TryGetValue(name, out var value) ? value : "0";
                CmTime Time(string name) => new CmTime(values.TryGetValue(name, out var value)
                    ? DateTime.Parse(value, CultureInfo.InvariantCulture) : default(DateTime));
                boxes.Last().Entries.Add(new CmBoxEntry2
                {
                    FirmCode = uint.Parse(Value("FirmCode"), CultureInfo.InvariantCulture),
                    ProductCode = uint.Parse(Value("ProductCode"), CultureInfo.InvariantCulture),
                    FeatureMap = uint.Parse(Value("FeatureMap"), CultureInfo.InvariantCulture),
                    UnitCounter = int.Parse(Value("UnitCounter"), CultureInfo.InvariantCulture),
                    ProductItemRef = int.Parse(Value("ProductItemRef"), CultureInfo.InvariantCulture),
                    ActivationTime = Time("ActivationTime"),
                    ExpirationTime = Time("ExpirationTime")
                });
            }
            return boxes.ToArray();
        }
    }
}
