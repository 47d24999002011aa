/*
 * Holds the settings of one archive job as plain public fields, with each ck flag paired with the
 * value or option it enables, such as ckPassword with password.
 */
using System.Collections.Generic;

namespace AutoZipper
{
    public class ZipObj
    {
        public string title = "";
        public string destZip = "";
        public string destProj = "";
        public string password = "";
        public string compressionMethod = "";
        public string encodingItem = "";
        public string encryption = "";
        public string runExternal = "";
        public bool ckCompression;
        public bool ckEncoding;
        public bool ckPassword;
        public bool ckCloseCompletion;
        public bool ckShowCompletion;
        public bool ckRunExternal;
        public int compressionLevel;
        public int encoding;

        /// <summary>
        /// Both path lists start as null until they are assigned.
        /// </summary>
        public List<string> pathZip;

        public List<string> pathArchive;
    }
}
