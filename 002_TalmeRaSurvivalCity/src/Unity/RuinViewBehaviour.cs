/*
 * Mirrors one core entity's state onto view components for a ruin object. InitializeListener
 * empties every view and runs the base setup. It then registers this object on the UI entity as a
 * listener for each state keyed by the given identifier, plus the night and perished-village
 * states, which are registered without one. Each callback then copies the new value into the
 * matching view's Value.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class RuinViewBehaviour : ResourceView,
        IBuildingTemplateStateListener, IGridSizeStateListener, ISelectedStateListener, INightUniqueStateListener,
        IGridLockedStateListener, IGridMovableStateListener, IRotatedStateListener,
        ILiftedStateListener, IAtInvalidDropPositionStateListener, ILevelStateListener,
        IRotateBuildingCommandTargetListener, IPerishedVillageUniqueStateListener
    {
        public BoolViews IsNightViews;
        public BoolViews SelectedViews;
        public Int2Views GridSizeViews;
        public BoolViews IsGridLockedViews;
        public BoolViews IsGridMovableViews;
        public StringViews BuildingTypeViews;
        public BoolViews IsRotatedViews;
        public BoolViews IsLiftedViews;
        public BoolViews IsInvalidViews;
        public IntViews LevelViews;
        public BoolViews RotateCommandViews;
        public BoolViews PerishedVillageViews;

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            // Clearing comes first because grid size and template removal leave the old value in
            // place. Without it, a reused object would show its previous entity's values until
            // they change.
            IsNightViews.Clear();
            SelectedViews.Clear();
            GridSizeViews.Clear();
            BuildingTypeViews.Clear();
            IsGridLockedViews.Clear();
            IsGridMovableViews.Clear();
            IsRotatedViews.Clear();
            IsLiftedViews.Clear();
            IsInvalidViews.Clear();
            LevelViews.Clear();
            RotateCommandViews.Clear();
            PerishedVillageViews.Clear();

            base.InitializeListener(identifier, listener);
            listener.ReplaceBuildingTemplateStateListener(identifier, this);
            listener.ReplaceGridSizeStateListener(identifier, this);
            listener.ReplaceSelectedStateListener(identifier, this);
            listener.ReplaceNightUniqueStateListener(this);
            listener.ReplaceGridLockedStateListener(identifier, this);
            listener.ReplaceGridMovableStateListener(identifier, this);
            listener.ReplaceLiftedStateListener(identifier, this);
            listener.ReplaceAtInvalidDropPositionStateListener(identifier, this);
            listener.ReplaceLevelStateListener(identifier, this);
            listener.ReplaceRotatedStateListener(identifier, this);
            listener.ReplaceRotateBuildingCommandTargetListener(identifier, this);
            listener.ReplacePerishedVillageUniqueStateListener(this);
        }

        public void IsSelectedChanged(bool newValue)
        {
            SelectedViews.Value = newValue;
        }

        // Night
        public void NightChanged(NightId newId)
        {
            IsNightViews.Value = true;
        }

        public void NightRemoved()
        {
            IsNightViews.Value = false;
        }

        // GridSize
        public void GridSizeChanged(Int2 newValue)
        {
            GridSizeViews.Value = newValue;
        }

        /// <summary>
        /// Left empty, so the last grid size stays shown.
        /// </summary>
        public void GridSizeRemoved()
        {
        }
        // BuildingTemplate
        public void BuildingTemplateChanged(TemplateId newTemplateId)
        {
            BuildingTypeViews.Value = newTemplateId.value;
        }

        /// <summary>
        /// Left empty, so the last template id stays shown.
        /// </summary>
        public void BuildingTemplateRemoved()
        {
        }

        // RotateCommand
        void IRotateBuildingCommandTargetListener.RotateBuildingCommandAdded(CommandEntityId entityId)
        {
            RotateCommandViews.Value = true;
        }

        void IRotateBuildingCommandTargetListener.RotateBuildingCommandRemoved(CommandEntityId entityId)
        {
            RotateCommandViews.Value = false;
        }

        // Rotated
        public void IsRotatedChanged(bool newValue)
        {
            IsRotatedViews.Value = newValue;
        }

        // GridLocked
        public void IsGridLockedChanged(bool newValue) => IsGridLockedViews.Value = newValue;
        // GridMovable
        public void IsGridMovableChanged(bool newValue) => IsGridMovableViews.Value = newValue;
        // AtInvalidDropPosition
        public void IsAtInvalidDropPositionChanged(bool newValue) => IsInvalidViews.Value = newValue;

        // Lifted
        public void IsLiftedChanged(bool newValue)
        {
            IsLiftedViews.Value = newValue;
        }

        public void LevelChanged(int newValue) => LevelViews.Value = newValue;

        /// <summary>
        /// Removal is shown as level 0 rather than keeping the last level.
        /// </summary>
        public void LevelRemoved() => LevelViews.Value = 0;

        // PerishedVillage
        void IPerishedVillageUniqueStateListener.IsPerishedVillageChanged(bool newValue)
        {
            PerishedVillageViews.Value = newValue;
        }
    }
}
