/*
 * Reads machine details on Windows, mostly through WMI queries (System.Management) and partly
 * through .NET networking, printing and a kernel32 call, and returns them as strings or string
 * lists. Every method is static and independent, with no shared state, so they can be called in
 * any order. GetComputerInformation is the one composite: it calls GetCpuInfo, GetPhysicalMemory,
 * GetSystemType, Manufacturer and Module and joins their results into labelled lines. Error
 * handling differs by method: some swallow failures and return empty text or a partial list,
 * GetMacAddress falls back to GetMacByNetworkInterface, and others let exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
namespace Calnoro.Framework.Utils
{
    public class HardwareInfo
    {
        /// <summary>
        /// 获取硬件标识
        /// </summary>
        public static string Identification()
        {
            // The identifier is the first baseboard's SerialNumber followed directly by the first
            // processor's ProcessorId, with no separator; if a query returns no instance its part
            // is simply absent, so the result can be an empty string.
            try
            {
                var akBaseBoard = "";
                var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                foreach (
                  ManagementObject queryObj in searcher.Get())
                {
                    // The break after this line means only the first baseboard is read, and the
                    // processor loop below does the same.
                    akBaseBoard = queryObj["SerialNumber"].ToString().Trim();
                    break;
                }
                var cpuClass = new ManagementClass("Win32_Processor");
                ManagementObjectCollection cpuCollection = cpuClass.GetInstances();
                foreach (ManagementObject statobj in cpuCollection)
                {
                    akBaseBoard += statobj.Properties["ProcessorId"].Value.ToString().Trim();
                    break;
                }
                return akBaseBoard;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing property whose ToString throws, reaches the
                // caller as a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 获取MAC地址
        /// </summary>
        public static List<String> GetMacAddress()
        {
            List<String> macs = new List<String>();

            try
            {

                // Each network adapter configuration is checked, so a machine with several
                // adapters yields several entries in WMI enumeration order.
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // An adapter is added only when both the IPEnabled and MacAddress properties
                    // are non-null.
                    if (mo["IPEnabled"] != null && mo["MacAddress"] != null)
                    {
                        macs.Add(mo["MacAddress"].ToString());
                    }
                }
            }
            catch
            {
                // On any WMI failure, entries gathered so far are discarded and the list is
                // replaced wholesale by the NetworkInterface-based result.
                macs = GetMacByNetworkInterface();
            }
            return macs;
        }

        /// <summary>
        /// 获取MAC地址2
        /// </summary>
        public static List<String> GetMacByNetworkInterface()
        {
            List<String> _macs = new List<string>();
            try
            {
                // Every interface is enumerated, including ones without a hardware address; those
                // are filtered just below.
                NetworkInterface[] fNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in fNetworkInterfaces)
                {
                    string _Result = string.Empty;
                    _Result = adapter.GetPhysicalAddress().ToString();
                    // Interfaces reporting no physical address give an empty string and are
                    // skipped rather than added.
                    if (string.IsNullOrEmpty(_Result))
                    {
                        continue;
                    }
                    // Inserts go left to right and each shifts the later characters by one, so a
                    // 12-digit address "001A2B3C4D5E" becomes "00:1A:2B:3C:4D:5E"; an empty address
                    // is skipped, and another address too short for the inserts throws here and
                    // the catch returns the list built so far.
                    _Result = _Result.Insert(2, ":");
                    _Result = _Result.Insert(5, ":");
                    _Result = _Result.Insert(8, ":");
                    _Result = _Result.Insert(11, ":");
                    _Result = _Result.Insert(14, ":");
                    _macs.Add(_Result);
                }
            }
            catch
            {
            }
            return _macs;
        }


        /// <summary>
        /// 获取本机硬件信息
        /// </summary>
        public static string GetComputerInformation()
        {
            try
            {
                // Each helper below handles its own failures, so a line can still be written with
                // an empty or "未知" value instead of the whole report failing.
                var result = new StringBuilder();
                result.AppendLine("处理器  ：" + GetCpuInfo());

                var physicalMemory = GetPhysicalMemory();//物理内存

                double physicalMemorySize = 0;
                if (!string.IsNullOrEmpty(physicalMemory))
                {
                    // The byte count is divided as a long, so the result is truncated to whole
                    // decimal gigabytes; for example 8,589,934,592 bytes gives 8, and an empty or
                    // failed lookup leaves 0.
                    physicalMemorySize = Convert.ToInt64(physicalMemory) / 1000 / 1000 / 1000; //物理内存大小
                }
                result.AppendLine("物理内存：" + physicalMemorySize + "GBytes");
                result.AppendLine("操作系统：" + Environment.OSVersion.ToString());
                string t = GetSystemType();
                // SystemType text such as "x64-based PC" selects the 64-bit line; any other value,
                // including the empty string returned on failure, is reported as 32-bit.
                if (t.Contains("x64"))
                {
                    result.AppendLine("系统类型：64位操作系统");
                }
                else
                {
                    result.AppendLine("系统类型：32位操作系统");
                }
                result.AppendLine("供应商  ：" + Manufacturer());
                result.AppendLine("型号    ：" + Module());
                return result.ToString();
            }
            catch
            {
            }
            // Reached only when an exception escapes the try block above.
            return string.Empty;
        }
        ///<summary>
        /// 获取本机操作系统类型     
        /// </summary>
        public static string GetSystemType()
        {
            try
            {
                string st = "";
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                var moc = mc.GetInstances();
                // The loop keeps overwriting st, so with several instances the last one's value
                // wins; with none, the empty string is returned.
                foreach (ManagementObject mo in moc)
                {
                    st = mo["SystemType"].ToString();
                }
                return st;
            }
            catch
            {
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <returns></returns>
        internal static string Manufacturer()
        {
            try
            {
                string st = "";
                var mc = new ManagementClass("Win32_ComputerSystem");
                var moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    st = mo.GetPropertyValue("Manufacturer").ToString();
                }
                return st;
            }
            catch
            {
            }
            return string.Empty;
        }


        /// <summary>
        /// 返回计算机型号
        /// </summary>
        /// <returns></returns>
        internal static string Module()
        {
            try
            {
                string st = "";
                var mc = new ManagementClass("Win32_ComputerSystem");
                var moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    st = mo.GetPropertyValue("Model").ToString();
                }
                return st;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取物理内存
        /// </summary>
        /// <returns></returns>
        public static string GetPhysicalMemory()
        {
            try
            {
                string st = "";
                var mc = new ManagementClass("Win32_ComputerSystem");
                var moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // TotalPhysicalMemory is the byte count as text, which GetComputerInformation
                    // converts to gigabytes.
                    st = mo["TotalPhysicalMemory"].ToString();
                }
                return st;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取CPU信息
        /// </summary>
        public static string GetCpuInfo()
        {
            StringBuilder str = new StringBuilder();
            try
            {
                // Only the first processor instance is read, while the core count comes from
                // Environment.ProcessorCount rather than from WMI.
                var wmiClass = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_Processor");
                using (ManagementObjectCollection.ManagementObjectEnumerator wmiObjects = wmiClass.Get().GetEnumerator())
                {
                    if (wmiObjects.MoveNext())
                    {
                        var wmiObject = wmiObjects.Current;
                        str.Append(wmiObject.GetPropertyValue("Name").ToString());
                        str.Append(",");
                        str.Append(wmiObject.GetPropertyValue("CurrentClockSpeed").ToString());
                        str.Append(" Mhz,");
                        str.Append(Environment.ProcessorCount.ToString());
                        str.Append("核心");
                    }
                }
            }
            catch
            {
                // Text appended before the failure is kept; for example, if CurrentClockSpeed is
                // null after the name and comma were added, the result is "Name,未知".
                str.Append("未知");
            }
            return str.ToString();
        }

        /// <summary>
        /// 获取IP地址
        /// </summary>
        public static List<String> GetIP()
        {
            List<String> _ipList = new List<String>();
            // No try block here, so a DNS lookup failure propagates to the caller.
            IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (IPAddress ip in addressList)
            {
                // Only IPv4 addresses are kept, and both inner branches add the address the same
                // way.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (ip.AddressFamily.Equals(AddressFamily.InterNetwork))
                    {
                        _ipList.Add(ip.ToString());
                    }
                    else
                    {
                        _ipList.Add(ip.ToString());
                    }
                }
            }

            return _ipList;


        }
        /// <summary>
        /// 获取主板序列号
        /// </summary>
        public static List<String> GetBaseBoardSerialNumber()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            var _baseBoardlist = new List<string>();
            // One entry is added per baseboard instance; WMI errors or a null SerialNumber
            // propagate as exceptions.
            foreach (
              ManagementObject queryObj in searcher.Get())
            {
                _baseBoardlist.Add((queryObj["SerialNumber"]).ToString());
            }
            return _baseBoardlist;
        }


        /// <summary>
        /// 获取CPUID
        /// </summary>
        public static string GetCpuID()
        {

            // Starts as a single space, which is returned if there are no processors; otherwise
            // the last processor's ProcessorId wins.
            String strCpuID = " ";
            ManagementClass cpuClass = new ManagementClass("Win32_Processor");
            ManagementObjectCollection cpuCollection = cpuClass.GetInstances();
            foreach (ManagementObject manageobj in cpuCollection)
            {
                strCpuID = manageobj.Properties["ProcessorId"].Value.ToString();
            }
            return strCpuID.ToString();
        }


        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        public static String GetHDID()
        {
            //构建表示硬件信息的类 
            String strHardDiskID = " ";
            ManagementClass diskClass = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection diskMC = diskClass.GetInstances();

            foreach (ManagementObject disk in diskMC)
            {
                // With several drives, the last drive's Model overwrites earlier ones.
                strHardDiskID = ((String)disk.Properties["Model"].Value);
            }
            return strHardDiskID.ToString();
        }

        /// <summary>
        /// 获取本地打印机信息
        /// </summary>
        public static List<String> GetLocalPrinter()
        {
            List<String> _localPrinterlist = new List<string>();
            try
            {
                // On failure, the printer names collected before the error are still returned.
                foreach (string sPrint in PrinterSettings.InstalledPrinters)
                {
                    _localPrinterlist.Add(sPrint);
                }
            }
            catch
            {
            }
            return _localPrinterlist;


        }
        /// <summary>
        /// 获取物理内存
        /// </summary>
        public static String GetPhysicalMemoryUse()
        {
            try
            {
                MEMORY_INFO mi = new MEMORY_INFO();
                // The native call fills the struct in place; dwMemoryLoad is a percentage from 0
                // to 100, so 63 becomes "63%".
                GlobalMemoryStatus(ref mi);
                return mi.dwMemoryLoad.ToString() + "%";
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// 内存使用情况 
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 56)]
        public struct MEMORY_INFO
        {
            /// <summary>
            /// Sequential layout keeps these fields in declaration order so the native call fills
            /// them by position.
            /// </summary>
            public uint dwLength; //Current structure size   
            public uint dwMemoryLoad; //Current memory utilization   
            public uint dwTotalPhys; //Total physical memory   
            public uint dwAvailPhys; //Available physical memory   
            public uint dwTotalPageFile; //Total paging file   
            public uint dwAvailPageFile; //Available paging file   
            public uint dwTotalVirtual; //Total virtual memory   
            public uint dwAvailVirtual; //Available virtual memory   
        }
        /// <summary>
        /// 取得设备硬件的状态    
        /// </summary>
        /// <param name="meminfo"></param>
        [DllImport("kernel32")]
        public static extern void GlobalMemoryStatus(ref MEMORY_INFO meminfo);

        /// <summary>
        /// 获取CPU使用情况 
        /// </summary>       
        public static String GetCpuUer()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_Processor");
            foreach (ManagementObject queryObj in searcher.Get())
            {
                // A processor whose LoadPercentage cannot be read is skipped and the next one is
                // tried; failures of the query itself are outside this try and propagate.
                try
                {
                    return queryObj["LoadPercentage"].ToString() + " %";
                }
                catch
                {
                }
            }
            // Returned when no processor yields a readable load value, including when the query
            // returns no instances.
            return "未知";
        }
    }
}
