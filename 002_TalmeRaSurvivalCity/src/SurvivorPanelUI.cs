/*
 * Keeps a list of survivor panels in step with the core survivors that should be shown: active
 * survivors not flagged for removal, and during a night only those also available for night. Every
 * event this view listens to ends in a full refresh through ComponentAddedOrRemoved with all
 * current entity ids, which writes the panel count and then hands the ids to the base view. A
 * newly set-up panel is moved among its siblings so the panel order follows PanelSpotId.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

public class SurvivorPanelUI : CoreEntityGroupStateView<SurvivorPanelController>, ISurvivorEventListener, ISurvivorPanelSpotEventListener, INightUniqueStateListener, IStartMorningCommandEventListener, IFlaggedToBeRemovedEventListener
{
    public IntViews SurvivorPanelCountViews;

    /// <summary>
    /// Clears the count views first, then registers this view for all five event kinds on the given
    /// UI listener entity, replacing any earlier registration of the same kind.
    /// </summary>
    protected override void InitializeListener(UIEntity listener)
    {
        SurvivorPanelCountViews.Clear();
        listener.ReplaceSurvivorEventListener(this);
        listener.ReplaceSurvivorPanelSpotEventListener(this);
        listener.ReplaceNightUniqueStateListener(this);
        listener.ReplaceStartMorningCommandEventListener(this);
        listener.ReplaceFlaggedToBeRemovedEventListener(this);
    }

    protected override Entitas.IMatcher<CoreEntity> GetMatcher()
    {
        // During a night the extra AvailableForNight requirement applies; outside a night every
        // active survivor not flagged for removal matches.
        if (((CoreContext)Context).hasNight)
        {
            return CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.ActiveSurvivor,
                CoreMatcher.AvailableForNight).NoneOf(CoreMatcher.FlaggedToBeRemoved);
        }

        return CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.ActiveSurvivor)
            .NoneOf(CoreMatcher.FlaggedToBeRemoved);
    }

    void ISurvivorEventListener.SurvivorAddedOrRemoved(ICollection<CoreEntityId> entities)
    {
        foreach (var survivorId in entities)
        {
            var entity = GetEntity(survivorId);
            // Returns without refreshing if any changed entity is a survivor whose survivorId has
            // no UI entity holding a panel spot yet; the panel-spot handler below refreshes
            // unconditionally.
            if (entity.hasSurvivor && UnityContexts.SharedInstance.UI.GetEntityWithSurvivorInPanelSpot(entity.survivor.survivorId) == null)
            {
                return;
            }
        }
        ComponentAddedOrRemoved(GetEntityIds());
    }

    protected override void AdjustStateViewAfterSetup(SurvivorPanelController go)
    {
        base.AdjustStateViewAfterSetup(go);

        // instead of sorting the survivor panels, set them in the correct order
        // that way, there's no unnecessary reordering everytime a panel is added or removed
        // it should only happen every time a survivor panel order changes
        for (int i = go.transform.parent.transform.childCount - 1; i > 0; i--)
        {
            // Walks backward from the last child, comparing the child just before index i with the
            // new panel; while that earlier panel has a larger PanelSpotId, the new panel takes
            // its index. Example: children A(1), B(3), new(2): at i=2, B has 3 > 2, so the new
            // panel moves to index 1, giving A, new, B; at i=1, A has 1, not above 2, so the loop
            // breaks.
            var prevPanel = go.transform.parent.GetChild(i - 1).GetComponent<SurvivorPanelController>();
            // Children without a SurvivorPanelController are skipped rather than ending the walk.
            if (prevPanel == null)
            {
                continue;
            }

            if (prevPanel.PanelSpotId > go.PanelSpotId)
            {
                go.transform.SetSiblingIndex(prevPanel.transform.GetSiblingIndex());
            }
            else
            {
                // Stopping at the first smaller or equal spot relies on the earlier siblings
                // already being in order.
                break;
            }
        }
    }

    void ISurvivorPanelSpotEventListener.SurvivorPanelSpotAddedOrRemoved(ICollection<UIEntityId> uIEntities)
    {
        ComponentAddedOrRemoved(GetEntityIds());
    }

    public void NightChanged(NightId newId)
    {
        // The matcher's branch depends on whether a night exists, so a night change is followed by
        // a full refresh.
        ComponentAddedOrRemoved(GetEntityIds());
    }

    public void NightRemoved()
    { }

    protected override bool UseObjectPool => false;

    public override void ComponentAddedOrRemoved(ICollection<CoreEntityId> survivorEntities)
    {
        // The count is written before the base call, so it matches exactly the ids being passed
        // in.
        SurvivorPanelCountViews.Value = survivorEntities.Count;
        base.ComponentAddedOrRemoved(survivorEntities);
    }

    void IStartMorningCommandEventListener.StartMorningCommandAddedOrRemoved(
        ICollection<CommandEntityId> commandEntities)
    {
        ComponentAddedOrRemoved(GetEntityIds());
    }

    public void FlaggedToBeRemovedAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
    {
        ComponentAddedOrRemoved(GetEntityIds());
    }
}
