/*
 * Binds a placement prototype's core entity to its UI. Setup registers for transform, invalid-drop
 * and grid-rotatable state, then copies the template id and the build duration into views once.
 * The build duration is found through the template's balance values in the meta context. Button
 * callbacks post confirm and cancel flags as action entities, and a rotate command as a command
 * entity. CleanUp clears every view.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.SVShared.Core;

using System.Numerics;

namespace TalmeRa.SurvivalCity
{	
	public class BuildingPrototypeUI : CoreEntityStateView, ITransformStateListener, IAtInvalidDropPositionStateListener, IGridRotatableStateListener
	{
        public Vector2Views positionViews;
        public BoolViews invalidPositionViews;
        public BoolViews rotatableViews;
        public StringViews buildingTemplateViews;
        public IntViews buildingDurationViews;

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.ReplaceTransformStateListener(identifier, this);
            listener.ReplaceAtInvalidDropPositionStateListener(identifier, this);
            listener.ReplaceGridRotatableStateListener(identifier, this);

            SetupBuildingPrototypeValues(identifier);
        }

        /// <summary>
        /// Runs once per setup and is never refreshed, so a later template change would not show.
        /// It requires the core entity to carry buildingPrototype and a meta entity with matching
        /// balance values; otherwise the member access fails.
        /// </summary>
        private void SetupBuildingPrototypeValues(CoreEntityId identifier)
        {
            CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(identifier);
            MetaEntity buildingMetaEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingBalanceValues(entity.buildingPrototype.buildingTemplateId);
            buildingDurationViews.Value = buildingMetaEntity.buildingBalanceValues.value.meta.buildDurationSeconds;
            buildingTemplateViews.Value = entity.buildingPrototype.buildingTemplateId.value;
        }

        public void TransformChanged(Transform2D value)
        {
            positionViews.Value = Shared2Unity.Convert(value.Position);
        }

        /// <summary>
        /// With no transform left, the view falls back to the Unity origin rather than keeping the
        /// last position.
        /// </summary>
        public void TransformRemoved()
        {
            positionViews.Value = UnityEngine.Vector2.zero;
        }

        public void IsAtInvalidDropPositionChanged(bool value)
        {
            invalidPositionViews.Value = value;
        }

        #region Callbacks
        /// <summary>
        /// The action entity carries only a flag and no entity id, so it does not say which
        /// prototype is meant.
        /// </summary>
        public void OnConfirmBuildingPurchase()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmPurchaseBuildingAction = true;
        }

        public void OnCancelBuildingPurchase()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelPurchaseBuildingAction = true;
        }

        public void OnBuildingPrototypeRotate()
        {
            // Unlike the two purchase callbacks, this goes through the command context and passes
            // the base view's RawValue.
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddRotateBuildingCommand(RawValue);
        }
        #endregion        
        
        public void IsGridRotatableChanged(bool newValue)
        {
            rotatableViews.Value = newValue;
        }

        protected override void CleanUp()
        {
            rotatableViews.Clear();
            positionViews.Clear();
            invalidPositionViews.Clear();
            buildingTemplateViews.Clear();
            buildingDurationViews.Clear();
        }
    }
}
