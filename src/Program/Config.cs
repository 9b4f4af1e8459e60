/*
 * Reads and writes two settings, a language string and a UI sensitivity number, as values under a
 * LocalMachine registry key whose path is given at construction. Each call opens the key with
 * CreateSubKey, which creates it when absent, and closes it before returning. CreateSubKey is
 * outside the try blocks, so a failure to open the key reaches the caller.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace Program
{
    class Config
    {
        private string _strBaseKey;
        public string strBaseKey
        {
            get { return _strBaseKey; }
            set { _strBaseKey = value; }
        }

        public Config(string strRegKey)
        {
            _strBaseKey = strRegKey;
        }

        public string LoadLanguage()
        {
            string strLang = "";

            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(_strBaseKey);
            try
            {
                // A missing value, or any exception while reading it, leaves the empty-string
                // default.
                if (regKey.GetValue("Language") != null)
                {
                    strLang = regKey.GetValue("Language").ToString();
                }
            }
            catch
            {
            }
            regKey.Close();
            return strLang;
        }

        public void SaveLanguage(string strLang)
        {
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(_strBaseKey);
            regKey.SetValue("Language", strLang);
            regKey.Close();
        }

        public int LoadUISensitivity()
        {
            int nSpeed = 0;

            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(_strBaseKey);
            try
            {
                if (regKey.GetValue("UISensitivity") != null)
                {
                    // A missing, non-numeric or out-of-range stored value is swallowed by the
                    // catch, so 0 comes back.
                    nSpeed = int.Parse(regKey.GetValue("UISensitivity").ToString());
                }
            }
            catch
            {
            }
            regKey.Close();

            return nSpeed;
        }

        public void SaveUISencitivity(int nSpeed)
        {
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(_strBaseKey);
            // Stored as text, which LoadUISensitivity turns back into a number with int.Parse.
            regKey.SetValue("UISensitivity", nSpeed.ToString());
            regKey.Close();
        }
    }
}
