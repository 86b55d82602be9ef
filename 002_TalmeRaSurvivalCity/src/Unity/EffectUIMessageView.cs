/*
 * A pooled indicator for one effect message. InitializeListener converts the shared 2D position to
 * a Unity vector and fills the position, visibility and effect id views. OnDisable clears all
 * three, so a reused instance starts blank.
 */
using System;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class EffectUIMessageView : MonoBehaviour
	{
		public ReturnObjectToPoolAfterTime returnObjectComponent;
		public BoolViews showIndicatorViews;
		public StringViews effectIdViews;
		public Vector3Views positionViews;

		public void SetupObjectReturn(IAsyncResult<GameObject> obj)
		{
			// The return is scheduled with the component's own configured time.
			returnObjectComponent.SetUp(obj, returnObjectComponent.time);
		}

		public void InitializeListener(TemplateId effectId, System.Numerics.Vector2 position)
		{
			this.positionViews.Value = (Vector3)Shared2Unity.Convert(position);
			this.showIndicatorViews.Value = true;
			this.effectIdViews.Value = effectId.value;
		}

		protected void OnDisable()
		{
			this.showIndicatorViews.Clear();
			this.positionViews.Clear();
			this.effectIdViews.Clear();
		}
	}
}
