/*
 * Serializable requirement that groups other requirements in an array, which starts empty rather
 * than null.
 */
using System;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    [Serializable]
    public class Requirements : SVShared.Requirement
    {
        public SVShared.Requirement[] requirements = new SVShared.Requirement[0];
    }
}
