/*
 * Reads one WMI property each for the processor, the logical disks and the baseboard. It returns
 * the first non-null value found among all instances of that class, or an empty string when no
 * instance has one or the query throws.
 */
using System.Management;

namespace GalnoRa
{
    /// <summary>
    /// 读取硬件序列号（注册机器码用），取不到时返回空串
    /// </summary>
    public class run
    {
        public string GetCpuID()
        {
            return Read("Win32_Processor", "ProcessorId");
        }

        public string GetDiskVolumeSerialNumber()
        {
            return Read("Win32_LogicalDisk", "VolumeSerialNumber");
        }

        public string GetMotherBoardSerialNumber()
        {
            return Read("Win32_BaseBoard", "SerialNumber");
        }

        private static string Read(string wmiClass, string property)
        {
            try
            {
                using (ManagementClass mc = new ManagementClass(wmiClass))
                {
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        // With several disks or processors, the enumeration order decides which
                        // instance's value is returned.
                        object value = mo.Properties[property].Value;
                        if (value != null)
                            return value.ToString();
                    }
                }
            }
            catch
            {
            }
            return "";
        }
    }
}
