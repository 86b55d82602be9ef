/*
 * Drives one entity's floating health bar from state callbacks. InitializeListener registers it
 * for the entity's health, max health, transform and health-bar settings. Each callback caches its
 * value, writes it into the bound view arrays and recomputes the derived state. The cached
 * lastHealth and lastMaxHealth feed both the full-health flag and the scale that shows or hides
 * the bar for each display type. Position views receive the entity position plus the configured
 * offset, so both transform and offset updates rewrite them. CleanUp resets the views and the
 * full-health cache so the view can be reused.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Numerics;
using UnityEngine;

public class HealthBarUI : CoreEntityStateView, IHealthStateListener, IMaxHealthStateListener, ITransformStateListener, IHealthBarStateListener
{
    public Vector2View[] positionViews;

    public BoolView[] hasFullHealthViews;

    public FloatView[] maxHealthViews;
    public FloatView[] currentHealthViews;

    /// <summary>
    /// Starts true to match the reset in CleanUp, so the first update writes hasFullHealthViews
    /// only when health is below max.
    /// </summary>
    private bool lastHasFullHealth = true;

    System.Numerics.Vector2 offset;
    System.Numerics.Vector2 position;

    private float lastHealth;
    private float lastMaxHealth;

    private HealthBarDisplayType displayType;


    public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
    {
        listener.ReplaceHealthBarStateListener(identifier, this);
        listener.ReplaceHealthStateListener(identifier, this);
        listener.ReplaceMaxHealthStateListener(identifier, this);
        listener.ReplaceTransformStateListener(identifier, this);
    }

    /// <summary>
    /// Scale 0 hides the bar and 0.01 is its visible size. For OnDamaged and AfterDamaged the bar
    /// shows only while max health exceeds health: 80 of 100 shows it, 100 of 100 hides it. A
    /// display type not listed here leaves the scale as it was.
    /// </summary>
    private void ScaleBar()
    {
        switch (displayType)
        {
            case HealthBarDisplayType.Never:
                this.transform.localScale = UnityEngine.Vector3.zero;
                break;
            case HealthBarDisplayType.Always:
                this.transform.localScale = UnityEngine.Vector3.one * 0.01f;
                break;
            case HealthBarDisplayType.OnDamaged:
                this.transform.localScale = lastMaxHealth > lastHealth ? UnityEngine.Vector3.one * 0.01f : UnityEngine.Vector3.zero;
                break;
            case HealthBarDisplayType.AfterDamaged:
                this.transform.localScale = lastMaxHealth > lastHealth ? UnityEngine.Vector3.one * 0.01f : UnityEngine.Vector3.zero;
                break;
        }
    }

    private void UpdateHasMaxHealth()
    {
        // Greater-or-equal counts overheal as full. The views are written only when the flag
        // flips, so going from 100/100 to 90/100 writes false once and a later 85/100 writes
        // nothing.
        var newHasFullHealth = lastHealth >= lastMaxHealth;
        if(lastHasFullHealth != newHasFullHealth)
        {
            foreach (var lifespanView in hasFullHealthViews)
            {
                lifespanView.RawValue = newHasFullHealth;
            }

            lastHasFullHealth = newHasFullHealth;
        }
    }

    public void HealthChanged(float health)
    {
        lastHealth = health;

        foreach (var lifespanView in currentHealthViews)
        {
            lifespanView.RawValue = health;
        }

        // Health and max health arrive through separate callbacks, so whichever value has not
        // arrived yet is still its previous or default value when these two run.
        UpdateHasMaxHealth();
        ScaleBar();
    }

    public void HealthRemoved()
    {
    }

    public void MaxHealthChanged(float maxHealth)
    {
        lastMaxHealth = maxHealth;

        foreach (var view in maxHealthViews)
        {
            view.RawValue = maxHealth;
        }

        UpdateHasMaxHealth();
        ScaleBar();
    }

    public void MaxHealthRemoved()
    {
    }

    public void TransformChanged(Transform2D value)
    {
        position = value.Position;
        foreach (var v in positionViews)
        {
            // The offset is added in System.Numerics space before Convert turns the sum into a
            // Unity vector.
            v.RawValue = (position + offset).Convert();
        }
    }

    public void TransformRemoved()
    {
        foreach (var view in positionViews)
        {
            view.RawValue = UnityEngine.Vector2.zero;
        }
    }

    public void HealthBarChanged(HealthBarDisplayType displayType, System.Numerics.Vector2 offset)
    {
        this.offset = offset;
        this.displayType = displayType;

        foreach (var v in positionViews)
        {
            // Positions are recomputed from the stored position, so an offset change moves the bar
            // without waiting for a transform callback. The new displayType is not applied to the
            // scale here; it takes effect on the next health or max-health change.
            v.RawValue = (position + this.offset).Convert();
        }
    }

    public void HealthBarRemoved()
    {

    }

    protected override void CleanUp()
    {
        ClearViews(positionViews);

        foreach (var v in hasFullHealthViews)
        {
            v.RawValue = true;
        }
        lastHasFullHealth = true;

        ClearViews(maxHealthViews);
        ClearViews(currentHealthViews);
    }
}
