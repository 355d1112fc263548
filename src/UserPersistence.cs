using System.Runtime.CompilerServices;
using Microsoft.Win32;


namespace IxvoRio.SipuraDialPlanManager
{
    /// <summary>
    ///   Settings kept for the user between runs, in the user's part of the registry.
    /// </summary>
    public static class UserPersistence
    {
        private const string KeyName = @"Software\IxvoRio\SipuraDialPlanManager";


        public static int WindowLocationX
        {
            get { return read(); }
            set { write(value); }
        }

        public static int WindowLocationY
        {
            get { return read(); }
            set { write(value); }
        }

        public static int WindowWidth
        {
            get { return read(); }
            set { write(value); }
        }

        public static int WindowHeight
        {
            get { return read(); }
            set { write(value); }
        }


        /// <summary>
        ///   Reads the setting named after the calling property; 0 when it was never written.
        /// </summary>
        private static int read([CallerMemberName] string name = null)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                return (int) key.GetValue(name, 0);
            }
        }


        private static void write(int value, [CallerMemberName] string name = null)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue(name, value);
            }
        }
    }
}
