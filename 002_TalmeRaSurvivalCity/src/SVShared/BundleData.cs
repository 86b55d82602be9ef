/*
 * Serializable versioned record whose balanceValues field holds one BundleValues entry giving a
 * bundle's short code, name, hash, unsigned CRC, file name, platform and type.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class BundleData
    {
        public class BundleValues
        {
            public string shortCode;
            public string name;
            public string hash;
            public uint crc;
            public string filename;
            public string platform;
            public string type;
        }

        public int version;
        public string id;
        public BundleValues balanceValues;
    }
}
