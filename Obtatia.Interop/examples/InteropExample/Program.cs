using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml;

namespace InteropExample
{
    /// <summary>
    /// InteropExample.exe archive.zip folder [preset] (default: the sample.preset beside it):
    /// unzips the archive into the folder and lists what it holds, then lays out the preset as
    /// the native half keeps it and prints the Obtatia.LocalService.Preset it converts to.
    /// </summary>
    static unsafe class Program
    {
        // Where the native half keeps each field: the preset's own, its tune request from +80,
        // the tune request's connector from +88, and the tune request's fields from +132, 4
        // bytes apart (a bool in the first byte of its 4). Pointers are 4 bytes.
        static readonly Dictionary<string, int> Offsets = new Dictionary<string, int>
        {
            { "id", 4 }, { "channelId", 8 }, { "provider", 12 }, { "name", 40 }, { "scrambled", 68 }, { "enabled", 72 },
            { "freq", 80 }, { "standard", 84 },
            { "connector.id", 92 }, { "connector.num", 96 }, { "connector.type", 100 }, { "connector.name", 104 },
            { "path", 228 },
        };
        static readonly string[] TuneRequestFields =
        {
            "sid", "ifec", "ifecRate", "ofec", "ofecRate", "modulation", "symbolRate", "polarisation", "west",
            "orbitalPosition", "azimuth", "elevation", "lnbSource", "lowOscillator", "highOscillator", "lnbSwitch",
            "spectralInversion", "bandwidth", "lpifec", "lpifecRate", "halpha", "guard", "transmissionMode", "otherFreqInUse",
        };
        static readonly string[] Strings = { "provider", "name", "connector.name", "path" };

        [DllImport("libc")]
        static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: InteropExample.exe archive.zip folder [preset]");
                return 2;
            }
            fixed (char* src = Path.GetFullPath(args[0]), dst = Path.GetFullPath(args[1]))
            {
                if (!Module1.Decompress(null, src, dst))
                    return 1;
            }
            Console.WriteLine("{0} unzipped into {1}:", args[0], args[1]);
            foreach (string file in Directory.GetFiles(args[1], "*", SearchOption.AllDirectories))
                Console.WriteLine("  {0} ({1} bytes)", file.Substring(args[1].Length).TrimStart(Path.DirectorySeparatorChar), new FileInfo(file).Length);

            string presetFile = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.preset");
            // The preset at +0, the chars of its long strings from +256; below 2 GB, so that a
            // pointer fits in 4 bytes (MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, zeroed).
            byte* preset = (byte*)mmap(IntPtr.Zero, (UIntPtr)65536u, 3, 0x62, -1, IntPtr.Zero);
            char* heap = (char*)(preset + 256);
            foreach (string line in File.ReadAllLines(presetFile))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0)
                    continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                int field = Array.IndexOf(TuneRequestFields, key);
                byte* at = preset + (field < 0 ? Offsets[key] : 132 + 4 * field);
                if (Array.IndexOf(Strings, key) < 0)
                {
                    *(int*)at = bool.TryParse(value, out bool flag) ? (flag ? 1 : 0) : int.Parse(value);
                    continue;
                }
                // A string of 28 bytes: its chars inline while under 8 (capacity 7), else at a
                // pointer in the first 4 bytes; the size at +16, the capacity at +20.
                char* chars = value.Length < 8 ? (char*)at : heap;
                if (value.Length >= 8)
                {
                    *(int*)at = (int)heap;
                    heap += value.Length + 1;
                }
                for (int i = 0; i < value.Length; i++)
                    chars[i] = value[i];
                *(int*)(at + 16) = value.Length;
                *(int*)(at + 20) = Math.Max(7, value.Length);
            }

            Obtatia.LocalService.Preset converted = new Obtatia.LocalService.Preset();
            Module1.ToLocalService((Obtatia.Preset*)preset, converted);
            Console.WriteLine("{0} as Obtatia.LocalService.Preset:", presetFile);
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                new DataContractSerializer(typeof(Obtatia.LocalService.Preset)).WriteObject(writer, converted);
            Console.WriteLine();
            return 0;
        }
    }
}
