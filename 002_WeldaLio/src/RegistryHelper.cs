using System;
using Microsoft.Win32;

/// <summary>
/// Routines to work with windows registry
/// </summary>
sealed class RegistryHelper {
    #region WriteValue(RegistryKey keyRoot, String inKeyName, String inValueName, String inValue)

    /// <summary>
    /// Sets value in windows registry
    /// </summary>
    /// <param name="keyRoot">Registry key root</param>
    /// <param name="inKeyName">Name of key (subkey) where to set the value</param>
    /// <param name="inValueName">Name of value</param>
    /// <param name="inValue">Value</param>
    /// <returns>true if value was set; otherwise false</returns>
    public static Boolean WriteValue(RegistryKey keyRoot, String inKeyName, String inValueName, String inValue) {
        // CreateSubKey opens the subkey or creates any missing part of the path, with write
        // access; security and I/O exceptions are not caught.
        using (RegistryKey currentKey = keyRoot.CreateSubKey(inKeyName)) {

            if (currentKey == null) {
                return false;
            }

            // inValue is a String, so the value is stored as a registry string, replacing any
            // existing value of that name.
            currentKey.SetValue(inValueName, inValue);
            return true;
        }
    }
    #endregion

    #region ReadValue(RegistryKey keyRoot, String inKeyName, String inValueName, out String outValues)
    /// <summary>
    /// Reads value from windows registry
    /// </summary>
    /// <param name="keyRoot">Registry key root</param>
    /// <param name="inKeyName">Name of key (subkey) where to read the value</param>
    /// <param name="inValueName">Name of value</param>
    /// <param name="outValues">Value values</param>
    /// <returns>true if value was read; otherwise false</returns>
    public static Boolean ReadValue(RegistryKey keyRoot, String inKeyName, String inValueName, out String outValues) {
        outValues = String.Empty;

        // Opened read-only; a missing subkey returns false with outValues left empty.
        using (RegistryKey currentKey = keyRoot.OpenSubKey(inKeyName)) {
            if (currentKey == null) {
                return false;
            }

            // A missing value gives null and false, so outValues is then null, not empty; a value
            // that is not a string makes the cast throw.
            var x = (String)currentKey.GetValue(inValueName);
            outValues = x;
            return x != null;
        }
    }
    #endregion

    #region DeleteValue(RegistryKey keyRoot, String inKeyName, String inValueName)
    /// <summary>
    /// Removes value from windows registry
    /// </summary>
    /// <param name="keyRoot">Registry key root</param>
    /// <param name="inKeyName">Name of key (subkey) where to remove the value</param>
    /// <param name="inValueName">Name of value</param>
    /// <returns>true if value was removed; otherwise false</returns>
    public static Boolean DeleteValue(RegistryKey keyRoot, String inKeyName, String inValueName) {
        // Opened writable for the delete; checking first turns a missing value into false instead
        // of the exception DeleteValue throws.
        using (RegistryKey currentKey = keyRoot.OpenSubKey(inKeyName, true)) {
            if (currentKey == null || currentKey.GetValue(inValueName) == null) {
                return false;
            }

            currentKey.DeleteValue(inValueName);
            return true;
        }
    }
    #endregion
}
