// Stand-in for System.Management (WMI), which throws NotImplementedException under Mono and is left out on Windows:
// it answers "Select <properties> From Win32_Processor" with one object a processor of this machine, read from /proc/cpuinfo.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        // CPUID leaf 1 EDX bits, in order, under the names /proc/cpuinfo gives them.
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Only a "Select … From Win32_Processor" query is served here; any other WQL query
            // throws NotSupportedException, where WMI would answer it.
            Match match = Regex.Match(query, @"^\s*select\s+(.+?)\s+from\s+win32_processor\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new NotSupportedException("Only Win32_Processor is served: " + query);
            string[] selected = match.Groups[1].Value.Split(',').Select(p => p.Trim()).ToArray();

            var processors = new ManagementObjectCollection();
            var seen = new HashSet<string>();
            foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new[] {"\n\n"}, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> cpu = block.Split('\n').Where(l => l.Contains(':'))
                    .GroupBy(l => l.Substring(0, l.IndexOf(':')).Trim())
                    .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf(':') + 1).Trim());
                string socket;
                if (!seen.Add(cpu.TryGetValue("physical id", out socket) ? socket : "0"))
                    continue;
                var properties = new Dictionary<string, object> {{"ProcessorId", ProcessorId(cpu)}};
                // Only ProcessorId has a value here, so selecting any other property throws
                // KeyNotFoundException, unlike WMI, which serves every Win32_Processor property.
                processors.Add(new ManagementObject(selected.ToDictionary(p => p, p => properties[p])));
            }
            return processors;
        }

        // As WMI gives it: CPUID leaf 1 EDX then EAX, in hexadecimal.
        private static string ProcessorId(Dictionary<string, string> cpu)
        {
            int family = Number(cpu, "cpu family"), model = Number(cpu, "model"), stepping = Number(cpu, "stepping");
            int eax = stepping | (model & 0xF) << 4 | Math.Min(family, 0xF) << 8 | (model >> 4) << 16 | Math.Max(family - 0xF, 0) << 20;
            string[] flags = (cpu.ContainsKey("flags") ? cpu["flags"] : "").Split(' ');
            uint edx = 0;
            for (int bit = 0; bit < EdxFlags.Length; bit++)
                if (EdxFlags[bit] != "" && flags.Contains(EdxFlags[bit]))
                    edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }

        private static int Number(Dictionary<string, string> cpu, string key)
        {
            int value;
            return cpu.ContainsKey(key) && int.TryParse(cpu[key], out value) ? value : 0;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        public ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
