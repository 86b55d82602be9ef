/*
 * One light field cell at a settable X and Y that tracks light and offset contributions per entity
 * id and reports whether any of each are present. It also holds a spawnable state, which is set
 * together with an angle in a single call.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface ILightFieldNode
	{
		bool IsLight
		{
			get;
		}

		bool IsOffset
		{
			get;
		}

		int X
		{
			get;
			set;
		}

		int Y
		{
			get;
			set;
		}

		void AddLight(CoreEntityId id, int light);

		void RemoveLight(CoreEntityId id);

		void AddOffset(CoreEntityId id, int offset);

		void RemoveOffset(CoreEntityId id);

		bool HasLightEntities
		{
			get;
		}

		bool HasOffsetEntities
		{
			get;
		}

		bool IsSpawnable
		{
			get;
		}

		float Angle
		{
			get;
		}

		void SetSpawnable(float angle);
	}
}
