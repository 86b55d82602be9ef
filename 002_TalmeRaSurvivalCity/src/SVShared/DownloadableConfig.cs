/*
 * Serializable records for a manifest, located by URL and file name with an int hash, and for one
 * downloadable, described by short code, hash, CRC, size and URL.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class ManifestConfig
    {
        public string url;
        public int hash;
        public string filename;
    }

    [Serializable]
    public class DownloadableConfig
    {
        public string shortCode;
        public string hash;
        public uint crc;
        public int size;
        public string url;
    }
}
