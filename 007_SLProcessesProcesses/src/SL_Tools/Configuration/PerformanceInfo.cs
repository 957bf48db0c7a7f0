using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SL_Tools.Configuration
{
    /// <summary>
    /// Mémoire physique du poste, en Mio : GetPerformanceInfo (psapi) sous Windows,
    /// /proc/meminfo ailleurs.
    /// </summary>
    public static class PerformanceInfo
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PerformanceInformation
        {
            public int Size;
            public IntPtr CommitTotal;
            public IntPtr CommitLimit;
            public IntPtr CommitPeak;
            public IntPtr PhysicalTotal;
            public IntPtr PhysicalAvailable;
            public IntPtr SystemCache;
            public IntPtr KernelTotal;
            public IntPtr KernelPaged;
            public IntPtr KernelNonPaged;
            public IntPtr PageSize;
            public int HandlesCount;
            public int ProcessCount;
            public int ThreadCount;
        }

        [DllImport("psapi.dll", SetLastError = true)]
        private static extern bool GetPerformanceInfo(out PerformanceInformation performanceInformation, int size);

        /// <summary>
        /// Mémoire physique disponible, en Mio (-1 si elle ne peut être lue).
        /// </summary>
        public static long GetPhysicalAvailableMemoryInMiB()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT
                ? FromPerformanceInfo(true)
                : FromProcMeminfo("MemAvailable:");
        }

        /// <summary>
        /// Mémoire physique totale, en Mio (-1 si elle ne peut être lue).
        /// </summary>
        public static long GetTotalMemoryInMiB()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT
                ? FromPerformanceInfo(false)
                : FromProcMeminfo("MemTotal:");
        }

        private static long FromPerformanceInfo(bool available)
        {
            PerformanceInformation pi;
            if (!GetPerformanceInfo(out pi, Marshal.SizeOf(typeof(PerformanceInformation))))
                return -1;
            long pages = (available ? pi.PhysicalAvailable : pi.PhysicalTotal).ToInt64();
            return pages * pi.PageSize.ToInt64() / 1048576;
        }

        private static long FromProcMeminfo(string key)
        {
            foreach (string line in File.ReadAllLines("/proc/meminfo"))
            {
                if (line.StartsWith(key))
                {
                    // "MemTotal:       16314548 kB"
                    string[] parts = line.Substring(key.Length).Trim().Split(' ');
                    return long.Parse(parts[0]) / 1024;
                }
            }
            return -1;
        }
    }
}
