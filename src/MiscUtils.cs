/*
 * Builds machine-identifying strings and a text digest: the first non-empty network adapter
 * address, an eight-character name from the machine and user names, and an uppercase hexadecimal
 * SHA-256 hash. The static methods share no state.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace loginManagerUtils {
    public class MiscUtils {
        public static string GetMACAddress() {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            string macs = string.Empty;
            foreach (NetworkInterface nic in nics) {
                // Only an empty result is replaced, so this keeps the first non-empty address in
                // enumeration order, or empty if none.
                if (macs == string.Empty)
                    macs = nic.GetPhysicalAddress().ToString();
            }

            return macs;
        }

        public static string GetUniqueName() {
            string uniqueName;
            string machineName = Environment.MachineName.ToUpper();
            // The result is always eight characters: e.g. machine PC and user BOB give PCBOB, then
            // three characters of the fixed pad string.
            if (machineName.Length == 8) 
                uniqueName = machineName;
            else if (machineName.Length > 8) 
                uniqueName = machineName.Substring(0, 8);
            else {
                string userName = Environment.UserName.ToUpper();
                
                uniqueName = machineName + userName;
                if (uniqueName.Length > 8)
                    uniqueName = uniqueName.Substring(0, 8);
                else if (uniqueName.Length < 8) {
                    int pad = 8 - uniqueName.Length;
                    string padString = "ROSIDSOWKL";
                    uniqueName += padString.Substring(0, pad);
                }
            }

            return uniqueName;
        }

        public static string GetStringHash(string text) {
            // Null or empty input yields an empty string rather than a hash.
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            using (var sha = new System.Security.Cryptography.SHA256Managed()) {
                byte[] textData = System.Text.Encoding.UTF8.GetBytes(text);
                // Yields 64 uppercase hex digits with the separators removed.
                return BitConverter.ToString(sha.ComputeHash(textData)).Replace("-", String.Empty);
            }
        }
    }
}
