/*
 * Reads, writes and deletes values in one INI file through the Windows profile API, with the file
 * path fixed by the constructor. The delete and existence checks are built on Write and Read by
 * passing null as the key or value.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace MonS3DLL
{
    public class IniFile
    {
        string FFilePath = "";

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern long WritePrivateProfileString(string section, string key, string value, string filePath);
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern int GetPrivateProfileString(string section, string hey, string def, StringBuilder retVal, int size, string filePath);

        public IniFile(string filePath) 
        {
            FFilePath = filePath;
        }
        public string Read(string section, string key)
        {
            // Values longer than 254 characters are cut off by the 255-character buffer, and a
            // missing key yields the empty default.
            StringBuilder retVal = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", retVal, 255, FFilePath);
            return retVal.ToString();
        }

        public void Write(string section, string key, string value) 
        {
            WritePrivateProfileString(section, key, value, FFilePath);
        }

        public void DeleteSection(string section)
        {
            // A null key makes WritePrivateProfileString remove the whole section, while a null
            // value alone removes only that key.
            Write(section, null, null);
        }
        
        public void DeleteKey(string section, string key)
        {
            Write(section, key, null);
        }

        public bool SectionExists(string section)
        {
            // With a null key the API returns the section's key names instead of a value, so any
            // key in the section gives a nonzero length; by the same check, an existing key with
            // an empty value counts as absent in KeyExists.
            return Read(section, null).Length > 0;
        }

        public bool KeyExists(string section, string key)
        {
            return Read(section, key).Length > 0;
        }
    }
}
