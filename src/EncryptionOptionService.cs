using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GarbeLor
{
    /// <summary>
    /// The licence check of the Chart and MTL tabs. An option is on only when its key file in the
    /// program folder holds the maker's RSA signature of the option's name and this PC's name. The
    /// maker keeps the private key; this class holds only the public half to verify with.
    /// </summary>
    public static class EncryptionOptionService
    {
        private const string ChartingOption = "Charting";
        private const string MTLOption = "MTL";
        private const string MakerPublicKey =
            "<RSAKeyValue><Modulus>vZt1f9wHNXs2vxb1gjNUwRidIKsv47yy7sedvdD1/ldtcZCWCWQ+3Mpo+1V1LSGV2m"
            + "7FzVTjKxjyWlRstK6DsVyh70de4zxxynTk1GtXIoPI5mdbV/uoeDO+U/3e8nBXXaSkv+S+lK149ttiNi7PkUFlDP"
            + "7e1WYpqw6eEs6fZlO2ZeQrTW0WetgQIvbSh67aXADMqUxJoAZYfkdsK9E52mnw129zbdRZp3vMLUcO/LNUSCSY3F"
            + "uFBYEftk8VabiW1koOaXdwwg2IvCKiUMDTVNA4sP7BvQAZbKzfRmJlCsxeDdG2ts7ITyDvhteTRubyr9fLHr/v+o"
            + "4uqqM4PvCtyQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private static bool hasCharting;
        private static bool hasMTLInterface;

        public static bool HasCharting
        {
            get { return hasCharting; }
        }

        public static bool HasMTLInterface
        {
            get { return hasMTLInterface; }
        }

        public static void Initialize()
        {
            hasCharting = IsKeyValid(ChartingOption);
            hasMTLInterface = IsKeyValid(MTLOption);
        }

        public static void CreateChartingKey()
        {
            CreateRequest(ChartingOption);
        }

        public static void CreateMTLKey()
        {
            CreateRequest(MTLOption);
        }

        private static string ProgramFile(string option, string extension)
        {
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), option + extension);
        }

        private static byte[] OptionText(string option)
        {
            return Encoding.UTF8.GetBytes(option + ":" + Environment.MachineName);
        }

        private static bool IsKeyValid(string option)
        {
            try
            {
                string keyFile = ProgramFile(option, ".key");
                if (!File.Exists(keyFile))
                    return false;

                byte[] signature = Convert.FromBase64String(File.ReadAllText(keyFile).Trim());
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(MakerPublicKey);
                    return rsa.VerifyData(OptionText(option), "SHA256", signature);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the option and this PC's name, encrypted for the maker, who signs them into the
        /// key file.
        /// </summary>
        private static void CreateRequest(string option)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(MakerPublicKey);
                byte[] request = rsa.Encrypt(OptionText(option), true);
                File.WriteAllText(ProgramFile(option, ".request"), Convert.ToBase64String(request));
            }
        }
    }
}
