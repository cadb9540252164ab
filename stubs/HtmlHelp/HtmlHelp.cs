// Stand-in for the HtmlHelp CHM library, which no registry here serves: the help pane's calls
// compile and run, and a help file gives an empty topic table (decoding CHM files is not rebuilt).
using System.Collections;
using HtmlHelp.ChmDecoding;

namespace HtmlHelp
{
    public class ChmFileInfo
    {
        public CHMFile AsscoiatedFile { get; }

        public ChmFileInfo(string chmFile, int codePage)
        {
            AsscoiatedFile = new CHMFile(chmFile);
        }
    }
}

namespace HtmlHelp.ChmDecoding
{
    public class CHMFile
    {
        public string ChmFilePath { get; }
        public CHMTopics TopicsFile { get; } = new CHMTopics();

        public CHMFile(string chmFilePath)
        {
            ChmFilePath = chmFilePath;
        }
    }

    public class CHMTopics
    {
        /// <summary>
        /// The file's topics as TopicEntry objects.
        /// </summary>
        public ArrayList TopicTable { get; } = new ArrayList();
    }

    public class TopicEntry
    {
        public string URL { get; set; }
        public string FileContents { get; set; }
    }
}
