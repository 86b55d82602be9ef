/*
 * Serializable bundle catalogue: each BundleInfo in bundleInfos gives a bundle's identity, string
 * hash, unsigned 32-bit CRC, long size, file details, indexed and published flags, and string
 * arrays of dependencies and assets.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class BundleConfig
    {
        public class BundleInfo
        {
            public string name;
            public string variant;
            public string hash;
            public UInt32 crc;
            public long fileSize;
            public string filename;
            public string encoding;
            public bool indexed;
            public bool published;
            public string[] dependencies;
            public string[] assets;
        }

        public List<BundleInfo> bundleInfos;
    }
}
