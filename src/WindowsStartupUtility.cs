/*
 * Adds or removes a per-user Run registry value that starts this executable at logon with the /as
 * argument, and checks whether that value is present. The value name is the executable's file name
 * without its extension, and the data is the quoted full path followed by /as.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Permissions;

namespace JallaTro
{
    [RegistryPermissionAttribute(SecurityAction.LinkDemand, Write = @"Software\Microsoft\Windows\CurrentVersion\Run", Read = @"Software\Microsoft\Windows\CurrentVersion\Run")]
    class WindowsStartupUtility
    {
        private static String GetKeyName()
        {
            return Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        }

        private static String GetKeyValue()
        {
            return String.Format("\"{0}\" /as", Application.ExecutablePath);
        }

        private static RegistryKey GetRegistryKey()
        {
            // CreateSubKey opens the key if it exists and creates it if not, in both cases with
            // write access.
            return Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", RegistryKeyPermissionCheck.ReadWriteSubTree);
        }

        public static bool IsRegistered()
        {
            using (RegistryKey regRun = GetRegistryKey())
            {
                var value = regRun.GetValue(GetKeyName(), null) as String;
                // Counts as registered only if the stored command matches this executable's
                // current path, ignoring case. A value left by a copy in another folder reads as
                // not registered.
                return (value != null) && (value.Equals(GetKeyValue(), StringComparison.OrdinalIgnoreCase));
            }
        }

        public static void Register(bool register)
        {
            using (RegistryKey regRun = GetRegistryKey())
            {
                if (register)
                {
                    regRun.SetValue(GetKeyName(), GetKeyValue(), RegistryValueKind.String);
                }
                else
                {
                    // Passing false means no exception is thrown when the value is absent.
                    regRun.DeleteValue(GetKeyName(), false);
                }
            }
        }
    }
}
