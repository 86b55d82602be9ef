/*
 * Keeps SubObjectUI showing the same entity as a parent CoreEntityStateView. Sync subscribes to
 * the parent's setup and cleanup events and forwards them to the child, and OnDisable unsubscribes
 * and clears the child.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public class SyncObjectUIs : MonoBehaviour
	{
		public CoreEntityStateView SubObjectUI;
		public CoreEntityStateView ParentObjectUI;
		public bool FindParentInParentTransforms = true;
		public bool SyncOnEnable = true;

		protected void OnEnable()
		{
			if (SyncOnEnable) Sync();
		}

		public void Sync()
		{
			if (FindParentInParentTransforms)
			{
				Transform parent = transform.parent;
				// The search begins at the parent transform, so a view on this GameObject is
				// skipped; if none is found, ParentObjectUI becomes null and Sync stops.
				if (parent != null) ParentObjectUI = parent.GetComponentInParent<CoreEntityStateView>();
			}
			if (ParentObjectUI == null)
			{
				return;
			}
			ParentObjectUI.OnCleanUp += CleanUp;
			ParentObjectUI.OnSetup += Setup;
			if (ParentObjectUI.RawValue != CoreEntityId.Empty) Setup(ParentObjectUI.RawValue);
		}

		public void Unsync()
		{
			if (ParentObjectUI != null)
			{
				ParentObjectUI.OnCleanUp -= CleanUp;
				ParentObjectUI.OnSetup -= Setup;
				SubObjectUI.Clear();
			}
		}

		void Setup(CoreEntityId entityId)
		{
			SubObjectUI.Setup(entityId);
		}

		void CleanUp()
		{
			SubObjectUI.Clear();
		}

		protected void OnDisable()
		{
			Unsync();
		}
	}
}
