using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Identifies a survivor spot by the building that holds it and the spot's index in that
    /// building.
    /// </summary>
    [Serializable]
    public struct SurvivorSpotId : IEquatable<SurvivorSpotId>
    {
        public static readonly SurvivorSpotId Empty = new SurvivorSpotId();

        public BuildingId buildingId;
        public int spotIndex;

        public bool Equals(SurvivorSpotId other)
        {
            return buildingId == other.buildingId && spotIndex == other.spotIndex;
        }

        public override bool Equals(object obj)
        {
            return obj is SurvivorSpotId && Equals((SurvivorSpotId)obj);
        }

        public override int GetHashCode()
        {
            return buildingId.GetHashCode() * 397 ^ spotIndex;
        }

        public override string ToString()
        {
            return buildingId + "/" + spotIndex;
        }

        /// <summary>
        /// Orders by building id, then by spot index within the building.
        /// </summary>
        public int CompareTo(SurvivorSpotId other)
        {
            int byBuilding = buildingId.value.CompareTo(other.buildingId.value);
            return byBuilding != 0 ? byBuilding : spotIndex.CompareTo(other.spotIndex);
        }

        public static bool operator ==(SurvivorSpotId left, SurvivorSpotId right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SurvivorSpotId left, SurvivorSpotId right)
        {
            return !left.Equals(right);
        }
    }
}
