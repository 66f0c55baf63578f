/*
 * Returns readable snapshots of the local machine. Available memory and total CPU use come from
 * Windows performance counters. Computer name, Windows directory, OS caption, version and
 * manufacturer come from a WMI Win32_OperatingSystem query. The counter wrappers and the WMI
 * result are created on first use and kept in static fields, so later reads reuse them and the OS
 * values reflect the first query. Each OS property returns a labelled string that ends in a
 * newline, or an empty string when no result is available.
 */
using System;
using System.Diagnostics;
using System.Management;

namespace SyteVio.G4Client.G4Shared
{
    public static class SystemInfo
    {
        /// <summary>
        /// These caches are filled lazily without locking, so two threads reading at the same time
        /// on first use may each create an instance, and the last assignment wins.
        /// </summary>
        private static RamInfo _ram = null;
        private static CPUInfo _cpu = null;
        private static ManagementObjectCollection _queryCollection_Win32_OperatingSystem = null;
        public static string RAM
        {
            get
            {
                if (_ram == null)
                {
                    _ram = new RamInfo();
                }
                string aa = _ram.GetAvailableRAM();
                return aa;
            }
        }
        public static string CPU
        {
            get
            {
                if (_cpu == null)
                {
                    _cpu = new CPUInfo();
                }
                // "% Processor Time" is computed from two samples. The first NextValue on a new
                // counter therefore returns 0, and later reads report usage since the previous
                // read.
                string cc = _cpu.GetCurrentCpuUsage();
                return cc;
            }
        }
        public static string ComputerName
        {
            get
            {
                if (_queryCollection_Win32_OperatingSystem == null)
                {
                    Win32_OperatingSystem();
                }
                // The field is checked again after the query, so a query that left it unset gives
                // an empty string. An exception from the query still reaches the caller.
                if (_queryCollection_Win32_OperatingSystem == null)
                    return string.Empty;
                // The loop returns on the first object, so only the first result row is used. An
                // empty collection falls through to an empty string. The newline is concatenated
                // inside the argument, so it follows the value.
                foreach (ManagementObject mo in _queryCollection_Win32_OperatingSystem)
                    return string.Format("Computer Name : {0}", mo["csname"] + Environment.NewLine);
                return string.Empty;
            }
        }
        public static string WindowsDirectory
        {
            get
            {
                if (_queryCollection_Win32_OperatingSystem == null)
                {
                    Win32_OperatingSystem();
                }
                if (_queryCollection_Win32_OperatingSystem == null)
                    return string.Empty;
                foreach (ManagementObject mo in _queryCollection_Win32_OperatingSystem)
                    return string.Format("Windows Directory : {0}", mo["WindowsDirectory"] + Environment.NewLine);
                return string.Empty;
            }
        }
        public static string OperatingSystem
        {
            get
            {
                if (_queryCollection_Win32_OperatingSystem == null)
                {
                    Win32_OperatingSystem();
                }
                if (_queryCollection_Win32_OperatingSystem == null)
                    return string.Empty;
                foreach (ManagementObject mo in _queryCollection_Win32_OperatingSystem)
                    return string.Format("Operating System: {0}", mo["Caption"] + Environment.NewLine);
                return string.Empty;
            }
        }
        public static string Version
        {
            get
            {
                if (_queryCollection_Win32_OperatingSystem == null)
                {
                    Win32_OperatingSystem();
                }
                if (_queryCollection_Win32_OperatingSystem == null)
                    return string.Empty;
                foreach (ManagementObject mo in _queryCollection_Win32_OperatingSystem)
                    return string.Format("Version: {0}", mo["Version"] + Environment.NewLine);
                return string.Empty;
            }
        }
        public static string Manufacturer
        {
            get
            {
                if (_queryCollection_Win32_OperatingSystem == null)
                {
                    Win32_OperatingSystem();
                }
                if (_queryCollection_Win32_OperatingSystem == null)
                    return string.Empty;
                foreach (ManagementObject mo in _queryCollection_Win32_OperatingSystem)
                    return string.Format("Manufacturer : {0}", mo["Manufacturer"] + Environment.NewLine);
                return string.Empty;
            }
        }
        /// <summary>
        /// Connects to the default management scope on the local machine and stores the query
        /// result for every OS property to share. ConnectionOptions is created but never passed to
        /// the scope.
        /// </summary>
        private static void Win32_OperatingSystem()
        {
            ConnectionOptions oConn = new ConnectionOptions();
            ManagementScope oMs = new ManagementScope();


            oMs.Connect();
            ObjectQuery oQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
            _queryCollection_Win32_OperatingSystem = oSearcher.Get();

        }
    }
    public class RamInfo
    {
        protected PerformanceCounter _ramCounter;
        public RamInfo()
        {
            // Reads free physical memory in megabytes. With {0,3}, a value of 512 formats as
            // "Available memory 512 Mb", and smaller values are padded on the left to three
            // characters.
            _ramCounter = new PerformanceCounter("Memory", "Available MBytes");
        }
        public string GetAvailableRAM()
        {
            return string.Format("Available memory {0,3} Mb", _ramCounter.NextValue());
        }
    }
    public class CPUInfo
    {

        protected PerformanceCounter _cpuCounter;
        public CPUInfo()
        {
            _cpuCounter = new PerformanceCounter();
            _cpuCounter.CategoryName = "Processor";
            _cpuCounter.CounterName = "% Processor Time";
            // The "_Total" instance adds all processors into one figure.
            _cpuCounter.InstanceName = "_Total";
        }
        public string GetCurrentCpuUsage()
        {
            // {0,10} right-aligns the value in ten characters. For example, 12.5 becomes "Cpu
            // usage       12.5 %", with six spaces of padding.
            return string.Format("Cpu usage {0,10} %", _cpuCounter.NextValue());
        }
    }
}
