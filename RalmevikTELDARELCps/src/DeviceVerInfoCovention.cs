/*
 * Holds four device version lookup tables (area, function, vocoder and project number), each a
 * list of title and integer value pairs. Load reads them from a JSON file beside the executable
 * and replaces the shared static Covention. Callers read Covention after Load. Before Load runs,
 * or if reading or parsing fails, Covention keeps what it already held, which at start is four
 * empty lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.Cps;
using Newtonsoft.Json;

namespace Ralmevik.TELDAREL.Cps
{
    public class DeviceVerInfoCovention
    {
        public static VerInfoCovention Covention { get; set; } = new VerInfoCovention();
        const string ConfigFile = "DeviceSoftVersion.json";
        public static void Load() {
            string deviceSoftVersion = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFile);
            try {
                // Newtonsoft creates the object through its default constructor before filling it,
                // so a table missing from the JSON keeps its empty-list initializer.
                Covention = JsonConvert.DeserializeObject<VerInfoCovention>(File.ReadAllText(deviceSoftVersion));

            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
        }
        public class VerInfoCovention
        {
            [JsonProperty("DeviceArea")]
            public List<IntStringPairKey> DeviceArea { get; set; } = new List<IntStringPairKey>();
            [JsonProperty("DeviceFunction")]
            public List<IntStringPairKey> DeviceFunction { get; set; } = new List<IntStringPairKey>();
            [JsonProperty("DeviceVocoder")]
            public List<IntStringPairKey> DeviceVocoder { get; set; } = new List<IntStringPairKey>();
            [JsonProperty("ProjectNo")]
            public List<IntStringPairKey> ProjectNo { get; set; } = new List<IntStringPairKey>();

        }
    }

    public class IntStringPairKey
    {
        [JsonProperty("Title")]
        public string Title { get; set; }
        [JsonProperty("Value")]
        public int Value { get; set; }
    }
}
