// Stand-in for the CryptoLicensing licence service client, with only what the program's licence code
// calls. No licence service can be reached from here: it refuses every activation and validation,
// so nothing is ever activated, removed or counted. Only the machine code is worked out locally.
using System;
using System.Security.Cryptography;
using System.Text;

namespace LogicNP.CryptoLicensing
{
    public class CryptoLicense
    {
        public CryptoLicense(string licenseCode, string validationKey)
        {
            LicenseCode = licenseCode ?? string.Empty;
        }

        public string LicenseCode { get; private set; }

        public string LicenseServiceURL { get; set; }

        public string UserData { get; set; }

        /// <summary>
        /// Activates and validates the licence code with the service: always refused.
        /// </summary>
        public bool Validate()
        {
            return false;
        }

        /// <summary>
        /// Removes this machine's activation from the service; there is none to remove.
        /// </summary>
        public bool Remove()
        {
            return false;
        }

        /// <summary>
        /// Sends usage to the service: refused.
        /// </summary>
        public bool ReportUsage(string usage)
        {
            return false;
        }

        /// <summary>
        /// A code that tells this machine apart: a hash of its name and processor count.
        /// </summary>
        public string GetLocalMachineCodeAsString()
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + Environment.ProcessorCount));
                return Convert.ToBase64String(hash, 0, 12);
            }
        }
    }
}
