/*
 * Gathers machine identifiers (processor, disk, network adapter, baseboard and system volume)
 * through WMI queries and two native library calls, and joins four of them into one string. Most
 * getters catch their own exceptions and return "UnKnown" in place of a value. GetHardwareInfo
 * calls the baseboard, CPU, disk-serial and MAC getters in that fixed order.
 */
using System;
using System.Net;
using System.Management;
using System.Runtime.InteropServices;

namespace RENNETIA.Common
{
    public class HardwareInfo
    {
        [DllImport("czmos1.dll")]
        public static extern string GetHardDriveComputerID();


        [DllImport("czmos2.dll")]
        public static extern string GetNetCardAddress();
       
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        public static string GetCpuID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                String str = String.Empty;
                // Only the first processor's ProcessorId is kept, so a multi-socket machine yields
                // one ID.
                foreach (ManagementObject mo in moc)
                {
                    str = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return str.Trim();
            }
            catch
            {
                return "UnKnown";
            }
        }

      
        public static string GetHDSerialNumber()
        {
            string str = string.Empty;
            try
            {                
                str = GetHardDriveComputerID();

            }
            catch
            {
                str = "UnKnown";
            }
            // Trim sits outside the try, so a null from the native call is not turned into
            // "UnKnown" here.
            return str.Trim();
        }

        public static string GetHardDiskID()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select PNPDeviceID from Win32_DiskDrive where MediaType = \"Fixed hard disk media\"");
                string str = null;
                foreach (ManagementObject mo in searcher.Get())
                {
                    str = mo["PNPDeviceID"].ToString();
                    break;
                }
                // If no fixed disk matched, str is still null and Trim throws, which the catch
                // turns into "UnKnown".
                return str.Trim();
            }
            catch
            {
                return "UnKnown";
            }
        }

        public static string GetMACAddress()
        {            
            string str = string.Empty;
            try
            {
                // The WMI lookup below runs only if this native call throws; a null or empty
                // result skips it and becomes "UnKnown" at the end.
                str = GetNetCardAddress();
            }
            catch
            {
                try
                {
                    ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                    ManagementObjectCollection moc2 = mc.GetInstances();
                    string strMac = string.Empty;
                    foreach (ManagementObject mo in moc2)
                    {
                        // Adapters without IP enabled are skipped, so virtual or disabled adapters
                        // add nothing.
                        if (!(bool)mo["IPEnabled"])
                        {
                            mo.Dispose();
                            continue;
                        }
                        strMac = mo["MacAddress"].ToString().Trim();
                        // For example, "00:1A:2B:3C:4D:5E" adds "001A2B3C4D5E," and two adapters
                        // give "001A2B3C4D5E,0A0B0C0D0E0F" after the trailing comma is cut.
                        str += (strMac.Replace(":", "") + ",");
                        mo.Dispose();
                    }
                    // With no IP-enabled adapter, str is empty, Substring(0, -1) throws and the
                    // catch sets "UnKnown".
                    str = str.Substring(0, str.Length - 1);
                }
                catch
                {
                    str = "UnKnown";
                }

            }
            if (string.IsNullOrEmpty(str))
            {
                str = "UnKnown";
            }
            return str;
        }

        public static string GetBaseBoardID()
        {
            try
            {
                string sBaseNum = "";
                ManagementClass mc = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc = mc.GetInstances();
                // The loop does not stop early, so on several boards the last serial wins.
                foreach (ManagementObject mo in moc)
                {
                    sBaseNum = (string)mo.Properties["SerialNumber"].Value;
                }
                return sBaseNum.Trim();
            }
            catch
            {
                return "UnKnown";
            }
        }

        public static string GetVolumeSerial()
        {
            try
            {
                // Only drive C is read; a missing C: volume ends in "UnKnown".
                string strDriveLetter = "C";
                ManagementObject mo = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
                mo.Get();
                return mo["VolumeSerialNumber"].ToString().Trim();
            }
            catch
            {
                return "UnKnown";
            }
        }

        public static string GetHardwareInfo()
        {
            // Parts are joined without separators, so a part that is "UnKnown" shifts the others
            // and the string cannot be split back.
            string str = string.Format("{0}{1}{2}{3}", GetBaseBoardID(), GetCpuID(), GetHDSerialNumber(), GetMACAddress());
            return str;
        }
    }

    
}
