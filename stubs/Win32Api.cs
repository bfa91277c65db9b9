// Stand-in for the Windows host calls that App.ChkSec/ChkGadSec (App.Settings.cs) and SearchObj.cs make through
// Win32Api: kernel32 GetVolumeInformationA, advapi32 GetCurrentHwProfileA, the processor id (WMI
// Win32_Processor.ProcessorId) and the switch of the keyboard input language to Arabic.
// On this machine the values are read from the machine's own identity: /etc/machine-id (volume serial,
// hardware profile GUID), the file system mounted at "/" (/proc/mounts) and /proc/cpuinfo (processor id).
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace QuaneNix
{
    public static class Win32Api
    {
        static string MachineId()
        {
            string[] files = { "/etc/machine-id", "/var/lib/dbus/machine-id" };
            foreach (string f in files)
                if (File.Exists(f))
                {
                    string id = File.ReadAllText(f).Trim();
                    if (id.Length >= 32) return id.Substring(0, 32);
                }
            return "";
        }

        /// <summary>Volume serial = the first 32 bits of the machine id; file system name = type of "/".</summary>
        public static long GetVolumeInformationA(string RootPathName, StringBuilder VolumeNameBuffer, uint VolumeNameSize,
            ref uint VolumeSerialNumber, ref uint MaximumComponentLength, ref uint FileSystemFlags,
            StringBuilder FileSystemNameBuffer, uint FileSystemNameSize)
        {
            string id = MachineId();
            if (id == "") return 0;
            VolumeSerialNumber = uint.Parse(id.Substring(0, 8), NumberStyles.HexNumber);
            MaximumComponentLength = 255;
            FileSystemFlags = 0x3; // case-sensitive search, case-preserved names
            VolumeNameBuffer.Length = 0;
            FileSystemNameBuffer.Length = 0;
            if (File.Exists("/proc/mounts"))
                foreach (string line in File.ReadAllLines("/proc/mounts"))
                {
                    string[] f = line.Split(' ');
                    if (f.Length > 2 && f[1] == "/") { FileSystemNameBuffer.Append(f[2]); break; }
                }
            return 1;
        }

        /// <summary>Hardware profile GUID = the machine id in GUID form; profile name = the host name.</summary>
        public static bool GetCurrentHwProfileA(ref HW_PROFILE_INFO lpHwProfileInfo)
        {
            string id = MachineId();
            lpHwProfileInfo.szHwProfileName = Environment.MachineName;
            if (id == "") { lpHwProfileInfo.szHwProfileGuid = ""; return false; }
            lpHwProfileInfo.szHwProfileGuid = new Guid(id).ToString("B");
            return true;
        }

        /// <summary>
        /// x86: CPUID leaf 1 EDX (feature flags) and EAX (signature) in hex, as Win32_Processor gives them,
        /// rebuilt from the family/model/stepping and flags lines; ARM: the main id register rebuilt from
        /// the implementer/variant/part/revision lines. "" when /proc/cpuinfo says neither.
        /// </summary>
        public static string GetProcessorId()
        {
            if (!File.Exists("/proc/cpuinfo")) return "";
            string family = null, model = null, stepping = null, flags = null, impl = null, variant = null, part = null, rev = null;
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                int c = line.IndexOf(':');
                if (c < 0) { if (family != null || impl != null) break; continue; }
                string k = line.Substring(0, c).Trim(), v = line.Substring(c + 1).Trim();
                if (k == "cpu family") family = v;
                else if (k == "model") model = v;
                else if (k == "stepping") stepping = v;
                else if (k == "flags") flags = v;
                else if (k == "CPU implementer") impl = v;
                else if (k == "CPU variant") variant = v;
                else if (k == "CPU part") part = v;
                else if (k == "CPU revision") rev = v;
            }
            if (family != null && model != null && stepping != null)
            {
                uint fam = uint.Parse(family), mod = uint.Parse(model), step = uint.Parse(stepping);
                uint eax = step | ((mod & 0xF) << 4) | ((fam > 0xF ? 0xF : fam) << 8) | ((mod >> 4) << 16) | ((fam > 0xF ? fam - 0xF : 0) << 20);
                string[] bits = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                                  "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
                string[] have = (flags ?? "").Split(' ');
                uint edx = 0;
                for (int i = 0; i < bits.Length; i++)
                    if (bits[i] != "" && Array.IndexOf(have, bits[i]) >= 0) edx |= 1u << i;
                return edx.ToString("X8") + eax.ToString("X8");
            }
            if (impl != null && part != null)
            {
                uint midr = (Hex(impl) << 24) | (Hex(variant) << 20) | (0xFu << 16) | (Hex(part) << 4) | Hex(rev);
                return midr.ToString("X16");
            }
            return "";
        }

        static uint Hex(string v)
        {
            if (v == null) return 0;
            if (v.StartsWith("0x")) return uint.Parse(v.Substring(2), NumberStyles.HexNumber);
            return uint.Parse(v);
        }

        /// <summary>Makes an installed Arabic input language the current one, if there is one.</summary>
        public static void ChangeLanguageAr()
        {
            foreach (InputLanguage l in InputLanguage.InstalledInputLanguages)
                if (l.Culture.TwoLetterISOLanguageName == "ar")
                {
                    InputLanguage.CurrentInputLanguage = l;
                    break;
                }
        }
    }
}
