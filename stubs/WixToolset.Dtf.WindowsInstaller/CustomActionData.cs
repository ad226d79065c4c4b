// Stand-in for the installer host's custom action data (not served here): the "Key=Value;Key=Value" string a deferred action receives.
using System.Collections.Generic;
using System.Text;

namespace WixToolset.Dtf.WindowsInstaller
{
    /// <summary>
    /// Pairs are separated by ';' (";;" stands for a ';' inside a value); the first '=' splits key
    /// from value.
    /// </summary>
    public class CustomActionData : Dictionary<string, string>
    {
        public CustomActionData(string keyValueList)
        {
            var pair = new StringBuilder();
            for (int i = 0; i <= keyValueList.Length; i++)
            {
                if (i < keyValueList.Length && keyValueList[i] == ';' && i + 1 < keyValueList.Length && keyValueList[i + 1] == ';')
                {
                    pair.Append(';');
                    i++;
                }
                else if (i == keyValueList.Length || keyValueList[i] == ';')
                {
                    var text = pair.ToString();
                    var equals = text.IndexOf('=');
                    if (equals > 0)
                    {
                        this[text.Substring(0, equals)] = text.Substring(equals + 1);
                    }
                    pair.Clear();
                }
                else
                {
                    pair.Append(keyValueList[i]);
                }
            }
        }
    }
}
