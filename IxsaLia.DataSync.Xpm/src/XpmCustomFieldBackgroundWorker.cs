/*
 * Holds a start and end index pair and nothing else.
 */
using System.Net.Http;
using Serilog;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    class XpmCustomFieldBackgroundWorker
    {
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
    }
}
