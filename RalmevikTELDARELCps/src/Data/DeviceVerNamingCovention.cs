/*
 * Turns a device version string into a readable name. Null or empty input gives an empty string,
 * and input not starting with "/" comes back unchanged. Otherwise the text is split on '-' and the
 * first four fields are parsed as integers. Each is looked up in its own table of
 * DeviceVerInfoCovention.Covention (ProjectNo, DeviceArea, DeviceVocoder, DeviceFunction): a match
 * adds its Title and a miss adds the raw field text. The sixth field is appended last, and the
 * fifth is never used.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class DeviceVerNamingCovention
    {
        /// <summary>
        /// The input needs at least six '-' separated fields with integers in the first four. A
        /// shorter split throws IndexOutOfRangeException and a non-numeric field throws
        /// FormatException; the catch rethrows both unchanged to the caller.
        /// </summary>
        public static string Create(string dataVer)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                if (dataVer==null || dataVer.Length == 0)
                {
                    return "";
                }

                if (dataVer.Substring(0, 1) != "/")
                {
                    return dataVer;
                }

                string[] arr = dataVer.Split(new char[] { '-' });
                // The leading '/' is trimmed only for parsing, so on a miss arr[0] is appended
                // with its slash.
                int importProgram = int.Parse(arr[0].Trim(new char[] { '/' }));
                IntStringPairKey key = DeviceVerInfoCovention.Covention.ProjectNo.Find((IntStringPairKey k) => k.Value == importProgram);
                if (key == null)
                {
                    sb.Append(arr[0]);
                }
                else
                {
                    sb.Append(key.Title);
                }
                int area = int.Parse(arr[1]);
                IntStringPairKey key1 = DeviceVerInfoCovention.Covention.DeviceArea.Find((IntStringPairKey k) => k.Value == area);
                // An underscore goes before a field only when its lookup finds a non-empty Title.
                // Example: if no table matches "/7-1-2-3-0-A", the result is "/7123_A".
                if (key1 != null && !string.IsNullOrEmpty(key1.Title))
                {
                    sb.Append("_");
                } 
                if (key1 == null)
                {
                    sb.Append(arr[1]);
                }
                else
                {
                    sb.Append(key1.Title);
                }
                int vocoder = int.Parse(arr[2]);
                IntStringPairKey key2 = DeviceVerInfoCovention.Covention.DeviceVocoder.Find((IntStringPairKey k) => k.Value == vocoder);
                if (key2 != null && !string.IsNullOrEmpty(key2.Title))
                {
                    sb.Append("_");
                }
                if (key2 == null)
                {
                    sb.Append(arr[2]);
                }
                else
                {
                    sb.Append(key2.Title);
                }
                int function = int.Parse(arr[3]);
                IntStringPairKey key3 = DeviceVerInfoCovention.Covention.DeviceFunction.Find((IntStringPairKey k) => k.Value == function);
                if (key3 != null && !string.IsNullOrEmpty(key3.Title))
                {
                    sb.Append("_");
                } 
                if(key3==null)
                {
                    sb.Append(arr[3]);
                }
                else
                {
                    sb.Append(key3.Title);
                }
                // Index 4 is skipped. An empty sixth field adds nothing, so "/7-1-2-3-0-" ends
                // without an underscore.
                if (!string.IsNullOrEmpty(arr[5]))
                {
                    sb.Append("_");
                    sb.Append(arr[5]);
                }

                return sb.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
