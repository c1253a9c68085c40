/*
 * Stores an on/off flag, a user name and a password for the current Windows user under a registry
 * subkey of HKEY_CURRENT_USER. The password is encrypted with DPAPI and kept as Base64. SetStatus
 * writes all three values together, either the real ones or a cleared set. The getters return the
 * stored user name or the decrypted password only while the flag read back matches StringEntry003.
 * Registry failures are swallowed: reads fall back to StringEntry001, and a failed write only
 * prints a console message.
 */
using Storage;
using Microsoft.Win32;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using StringResources;

namespace NinjaTrader.Gui.NinjaScript
{
    public class Password
    {
        /// <summary>
        /// CreateSubKey opens the subkey, or creates it if it is absent, and returns it writable;
        /// each caller closes it after use.
        /// </summary>
        private static RegistryKey GetKey()
        {
            return Registry.CurrentUser.CreateSubKey(StringTable.StringEntry000());
        }

        //---------------------------------------------------------------------
        private static String ReadKey(String key)
        {
            // Returns the stored string, or StringEntry001 when the value is missing or anything
            // throws. A non-string value makes the cast throw, so it also ends on that fallback.
            try
            {
                RegistryKey k = GetKey();
                if (k != null)
                {
                    var obj = k.GetValue(key, null);
                    k.Close();
                    if (obj == null)
                    {
                        return StringTable.StringEntry001();
                    }

                    return (String)obj;
                }
            }
            catch (Exception) { }

            return StringTable.StringEntry001();
        }

        private static void WriteKey(String key, String value)
        {
            try
            {
                RegistryKey k = GetKey();
                if (k == null)
                {
                    return;
                }

                k.SetValue(key, value, RegistryValueKind.String); // REG_SZ.
                k.Close();
            }
            catch (Exception x)
            {
                // A failed write leaves the earlier registry value in place.
                Console.WriteLine(x.Message);
            }
        }

        private static String Protect(String value)
        {
            // Null and empty strings are passed through unencrypted, so a cleared password is
            // stored as empty text.
            if (String.IsNullOrEmpty(value))
            {
                return value;
            }

            // CurrentUser scope means only the same Windows account can decrypt the value. No
            // extra entropy is given, which is why Unprotect also passes null.
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        private static String Unprotect(String value)
        {
            // Input that is not Base64, or cannot be decrypted by this user, is returned
            // unchanged. GetPassword only calls this with a non-empty string.
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException) { return value; }
            catch (CryptographicException) { return value; }
        }

        //---------------------------------------------------------------------
        public static bool GetStatus()
        {
            String status = ReadKey(StringTable.StringEntry002());
            // Only the stored side is lower-cased, so the match ignores case only when
            // StringEntry003 is itself lower case.
            return status != null && status.Length > 0 && status.ToLower() == StringTable.StringEntry003();
        }

        public static String GetPassword()
        {
            // Credentials come back only while the flag is set. Otherwise, or when nothing is
            // stored, StringEntry001 is returned.
            if (GetStatus())
            {
                String res = ReadKey(StringTable.StringEntry004());

                if (res != null && res.Length > 0)
                {
                    return Unprotect(res);
                }
            }

            return StringTable.StringEntry001();
        }

        public static String GetUsername()
        {
            if (GetStatus())
            {
                String res = ReadKey(StringTable.StringEntry005());

                if (res != null && res.Length > 0)
                {
                    return res;
                }
            }

            return StringTable.StringEntry001();
        }

        //---------------------------------------------------------------------
        public static void SetStatus(bool status, String user, String pass)
        {
            // user and pass are read only when status is true, and then they must not be null. If
            // either is empty, the call clears the values instead.
            if (status && user.Length > 0 && pass.Length > 0)
            {
                // Each WriteKey swallows its own failure, so the flag, the user name and the
                // password are not written as one unit.
                WriteKey(StringTable.StringEntry002(), StringTable.StringEntry003());
                WriteKey(StringTable.StringEntry005(), user);
                WriteKey(StringTable.StringEntry004(), Protect(pass));
            }
            else
            {
                // Clearing overwrites the three values, with StringEntry006 as the flag and
                // StringEntry001 for both credentials, rather than deleting them.
                WriteKey(StringTable.StringEntry002(), StringTable.StringEntry006());
                WriteKey(StringTable.StringEntry005(), StringTable.StringEntry001());
                WriteKey(StringTable.StringEntry004(), StringTable.StringEntry001());
            }
        }
    }
}
