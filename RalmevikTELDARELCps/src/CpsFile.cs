using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps
{
    /// <summary>
    /// An open data file: its data, where it is saved, and the modules made for it.
    /// </summary>
    public class CpsFile
    {
        public DataLayout Data { get; }

        /// <summary>
        /// Empty for data read from a radio that was not saved yet.
        /// </summary>
        public string FilePath { get; set; }

        public List<ModuleBase> Modules { get; } = new List<ModuleBase>();

        public CpsFile(DataLayout data, string filePath)
        {
            Data = data;
            FilePath = filePath;
        }

        public bool SaveFileNew()
        {
            return SaveFileNew(FilePath);
        }

        /// <summary>
        /// Writes the whole image with its header; false when it cannot be written.
        /// </summary>
        public bool SaveFileNew(string path)
        {
            try
            {
                File.WriteAllBytes(path, Data.W(true));
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }
    }
}
