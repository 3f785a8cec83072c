/*
 * Reads and writes named values under one subkey of the current user's registry hive. The
 * constructor creates the subkey so that later opens find it. Integers are stored as their decimal
 * string form, so SetIntValue with 42 writes "42".
 */
using Microsoft.Win32;
using System;

namespace DRANEREL.Infrastructure
{
    public class RegistryManager
    {
        #region Fields
        private string keyName = String.Empty;
        #endregion Fields

        #region Constructors
        public RegistryManager(string keyName)
        {
            // Any registry failure here is rethrown with the original exception kept as the inner
            // exception and its message prefixed.
            try
            {
                this.keyName = keyName;
                if (Registry.CurrentUser.OpenSubKey(this.keyName) == null)
                    Registry.CurrentUser.CreateSubKey(this.keyName);
            }
            catch (Exception exc)
            {
                throw new Exception("RegistryManager error: " + Environment.NewLine + exc.Message, exc);
            }
        }
        #endregion Constructors

        #region Public Methods
        public void SetStringValue(string name, string value)
        {
            // The key is opened writable on every call, because a key opened without that flag
            // rejects SetValue.
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(keyName, true);
            rKey.SetValue(name, value);
            rKey.Close();
        }

        public string GetStringValue(string name)
        {
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(keyName);
            // GetValue returns null for a missing name, and a value stored with a non-string
            // registry type fails this cast.
            string value = (string)rKey.GetValue(name);
            return value;
        }

        public void SetIntValue(string name, int value)
        {
            SetStringValue(name, value.ToString());
        }

        public int GetIntValue(string name)
        {
            // Convert.ToInt32 turns a missing value (null) into 0, while non-numeric text throws a
            // FormatException.
            return Convert.ToInt32(GetStringValue(name));
        }
        #endregion Public Methods
    }
}
