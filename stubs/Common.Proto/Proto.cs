// Stand-in for the Common.Proto licence check: it shows this machine's code and stores a serial, but Check ALWAYS refuses (it never accepts any key).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.Proto
{
    public class Proto
    {
        public class LicInfo
        {
            public string Serial { get; set; }
        }

        private const string Alphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        private static string StorePath
        {
            get
            {
                return Path.Combine(Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Common.Proto"), "serial.txt");
            }
        }

        /// <summary>This machine's code as three 5-character groups, hashed from machine name, processor count and OS version.</summary>
        public static string[] GetFirstHardKeyParts()
        {
            string seed = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.VersionString;
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(seed));
            var parts = new string[3];
            for (int i = 0; i < 3; i++)
            {
                var sb = new StringBuilder(5);
                for (int j = 0; j < 5; j++)
                    sb.Append(Alphabet[hash[i * 5 + j] % Alphabet.Length]);
                parts[i] = sb.ToString();
            }
            return parts;
        }

        /// <summary>The stored serial (null when none). A stored serial shorter than 15 characters is padded with spaces to 15.</summary>
        public LicInfo GetLicInfo()
        {
            var info = new LicInfo();
            string path = StorePath;
            if (File.Exists(path))
            {
                string serial = File.ReadAllText(path).Trim();
                if (serial.Length > 0) info.Serial = serial.PadRight(15);
            }
            return info;
        }

        public void SaveLicInfo(LicInfo licInfo)
        {
            if (licInfo == null) throw new ArgumentNullException(nameof(licInfo));
            string path = StorePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, licInfo.Serial ?? "");
        }

        /// <summary>Always refuses: throws, which FormProto treats as "not licensed". No key is ever accepted.</summary>
        public bool Check()
        {
            throw new InvalidOperationException("Licence refused: this stand-in licence check never accepts a key.");
        }
    }
}
