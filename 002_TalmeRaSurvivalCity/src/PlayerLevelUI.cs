/*
 * Keeps the player's level, the experience needed for the next level, the current experience and a
 * 0-to-1 progress value in step with the bound views. On initialize it listens to the unique
 * player level. Each level change points an experience listener at the player level entity, looks
 * up the balance entry for the new level and stores the needed experience. Experience changes
 * store the current amount. Both paths call UpdateProgress, which divides the two stored values.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

public class PlayerLevelUI : UIListenerBaseBehaviour,
    IPlayerLevelUniqueStateListener,
    IExperienceStateListener
{
    public IntView[] levelViews;
    public FloatView[] maxExpViews;
    public FloatView[] currentExpViews;
    public FloatsView progressViews;

    /// <summary>
    /// The two stored values let either callback recompute progress without the other's arguments.
    /// </summary>
    float playerNextLevelExp = 0;
    float currentExp = 0;


    /// <summary>
    /// All four view sets are cleared before any callback runs. progressViews.floatViews must be
    /// non-null or the loop throws.
    /// </summary>
    protected override void BeforeInitialize()
    {
        foreach (var view in levelViews)
        {
            view.Clear();
        }
        foreach (var view in maxExpViews)
        {
            view.Clear();
        }
        foreach (var view in currentExpViews)
        {
            view.Clear();
        }
        foreach (var view in progressViews.floatViews)
        {
            view.Clear();
        }
    }

    #region Override methods

    protected override void Initialize(UIEntity listener)
    {
        listener.AddPlayerLevelUniqueStateListener(this);
    }

    #endregion

    #region Callback

    #region IPlayerLevelUniqueStateListener implementation

    public void PlayerLevelChanged(int level)
    {
        UIEntity ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        // This uses Replace because it runs on every level change. Add would fail once the
        // listener already exists.
        ui.ReplaceExperienceStateListener(UnityContexts.SharedInstance.Contexts.core.playerLevelEntity.id.value, this);

        foreach (var view in levelViews)
        {
            view.RawValue = level;
        }

        // maxExp stays 0 when no balance entry exists for the level, as with level 0 from
        // PlayerLevelRemoved. That makes the progress 0.
        float maxExp = 0;
        var entity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithPlayerLevelBalanceValues(level);
        if (entity != null)
        {
            maxExp = entity.playerLevelBalanceValues.value.expNeededForLevelUp;
        }

        foreach (var view in maxExpViews)
        {
            view.RawValue = maxExp;
        }

        playerNextLevelExp = maxExp;

        UpdateProgress();
    }

    public void PlayerLevelRemoved()
    {
        // PlayerLevelChanged(0) re-adds the experience listener, so the removal has to come after
        // both resets.
        PlayerLevelChanged(0);
        ExperienceChanged(0);

        UIEntity ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        ui.RemoveExperienceStateListener();
    }

    void UpdateProgress()
    {
        float progress = 0;
        // With 50 current and 200 needed, progress is 0.25. The guard keeps a zero requirement
        // from producing an infinite or NaN ratio.
        if (playerNextLevelExp != 0)
        {
            progress = currentExp / playerNextLevelExp;
        }
        progressViews.ForEach(progress);
    }

    #endregion

    #region IExperienceStateListener implementation

    public void ExperienceChanged(float experience)
    {
        foreach (var view in currentExpViews)
        {
            view.RawValue = experience;
        }

        currentExp = experience;

        UpdateProgress();
    }

    public void ExperienceRemoved()
    {
        ExperienceChanged(0);
    }

    #endregion

    #endregion
}
