// Stand-in for the licence check (the vendor's licence library and its key server), which
// can't be had here. It always refuses: no key is found, no key is active and no key entered is
// accepted. It describes this machine for real and derives the software key from that.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DriveInfoEx
{
    public class LicenseKeyClass
    {
        public bool CheckAvailabilityOfKey(string softwareName)
        {
            return false;
        }

        public bool checkstatus(string softwareName)
        {
            return false;
        }

        public bool ChecklicencekeyFirsttime(string softwareName, string key1, string key2, string key3, string key4)
        {
            return false;
        }

        /// <summary>
        /// This machine's name, system, processors and drives.
        /// </summary>
        public string gethardwareinformation(string softwareName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Software: " + softwareName);
            sb.AppendLine("Machine: " + Environment.MachineName);
            sb.AppendLine("System: " + Environment.OSVersion);
            sb.AppendLine("Processors: " + Environment.ProcessorCount);
            foreach (DriveInfo drive in DriveInfo.GetDrives())
                if (drive.IsReady && drive.TotalSize > 0)
                    sb.AppendLine("Drive: " + drive.Name + " " + drive.DriveFormat + " " + drive.TotalSize / (1024 * 1024) + " MB");
            return sb.ToString();
        }

        /// <summary>
        /// Four parts of five characters, derived from the hardware information.
        /// </summary>
        public object[] GetSoftwareKeyInTxtbox(string softwareName)
        {
            string hex;
            using (SHA1 sha = SHA1.Create())
                hex = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(gethardwareinformation(softwareName)))).Replace("-", "");
            return new object[] { hex.Substring(0, 5), hex.Substring(5, 5), hex.Substring(10, 5), hex.Substring(15, 5) };
        }

        public void Copy_DecrptedhardwareInformation_Textfile(string hardwareInformation, string softwareKey)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "HardwareInformation.txt");
            File.WriteAllText(path, "Software key: " + softwareKey + Environment.NewLine + hardwareInformation);
            MessageBox.Show("Hardware information and software key saved to " + path);
        }
    }
}
