// Replacement for the Registry library (Registry.Registry) over Microsoft.Win32.Registry; Mono keeps
// the registry in files (in the folder MONO_REGISTRY_PATH names, when it is set).
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Registry
{
    /// <summary>
    /// Reads and writes string values below the root key chosen with RootKey. Sub-key paths use
    /// backslashes, e.g. "SOFTWARE\Apps\Name".
    /// </summary>
    public class Registry
    {
        public static readonly RegistryKey rtLocalMachine = Microsoft.Win32.Registry.LocalMachine;
        private RegistryKey root = rtLocalMachine;

        public Registry()
        {
        }

        public void RootKey(RegistryKey key)
        {
            root = key;
        }

        /// <summary>
        /// Throws KeyNotFoundException when the key or the value is missing; the start-up's retry
        /// logic depends on that.
        /// </summary>
        public object GetValue(string subKey, string name)
        {
            using (RegistryKey key = root.OpenSubKey(subKey))
            {
                if (key == null) throw new KeyNotFoundException("Registry key not found: " + subKey);
                object value = key.GetValue(name);
                if (value == null) throw new KeyNotFoundException("Registry value not found: " + subKey + "\\" + name);
                return value;
            }
        }

        /// <summary>
        /// An empty parent means the sub-key lies directly below the root.
        /// </summary>
        public void CreateSubKey(string parent, string subKey)
        {
            root.CreateSubKey(parent == "" ? subKey : parent + "\\" + subKey).Close();
        }

        public void SetStringValue(string subKey, string name, string value)
        {
            using (RegistryKey key = root.OpenSubKey(subKey, true))
            {
                if (key == null) throw new KeyNotFoundException("Registry key not found: " + subKey);
                key.SetValue(name, value, RegistryValueKind.String);
            }
        }
    }
}
