/*
 * Shows a BuildingViewConfig with UI Images: it sets the animator controller, loads the top and
 * bottom sprites by path through AssetLoaderService and spawns the config's particle system under
 * ParticleSystemParent. Each new value cancels the pending load for the same image. OnValueChanged
 * returns a progress result that waits for the loads still pending.
 */
using UnityEngine;
using UnityEngine.UI;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.Unity;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildingViewConfigUIView : BuildingViewConfigView
    {
        public Animator AnimatorView;
        /// <summary>
        /// Images rather than SpriteRenderers, so their size follows each sprite's native size.
        /// </summary>
        public Image TopSprite;
        public Image BottomSprite;
        public Transform ParticleSystemParent;

        GameObject instantiatedParticleSystem;

        IProgressResult<float, Sprite> topSpriteRequest;
        IProgressResult<float, Sprite> bottomSpriteRequest;

        protected BuildingViewConfig Value { get { return RawValue; } }

        public override sealed void Clear()
        {
            RawValue = new BuildingViewConfig();
        }

        protected override IProgressResult<float> OnValueChanged()
        {    
            var value = Value;
            // A missing config is treated as an empty one.
            if (value == null)
            {
                value = new BuildingViewConfig();
            }

            if (AnimatorView != null)
            {
                AnimatorView.runtimeAnimatorController = value.AnimatorController;
            }

            // Without an asset loader nothing below runs, including the particle update, and no
            // progress is returned.
            if (Singletons.AssetLoaderService == null)
            {
                return null;
            }

            if (TopSprite != null)
            {
                // If top sprite request is waiting cancel it
                if (topSpriteRequest != null)
                {
                    // The field is overwritten right after this, so the old request's callback
                    // finds it no longer matches and leaves the field alone.
                    topSpriteRequest.Cancel();
                }

                topSpriteRequest = Singletons.AssetLoaderService.GetAssetAsync<Sprite>(value.TopSprite);
                topSpriteRequest.Callbackable().OnCallback((result) =>
                {
                    if (topSpriteRequest == result) topSpriteRequest = null;
                    // The Image is hidden when no sprite came back. SetNativeSize runs before the
                    // scale is set, so the Image takes the sprite's pixel size and TopSpriteScale
                    // then multiplies it; a 64 by 32 sprite with scale (2, 1) shows as 128 by 32.
                    TopSprite.sprite = result.Result;
                    TopSprite.enabled = (TopSprite.sprite != null);
                    TopSprite.transform.localPosition = value.TopSpriteOffset;
                    TopSprite.SetNativeSize();
                    TopSprite.transform.localScale = new Vector3(value.TopSpriteScale.x, value.TopSpriteScale.y, 1);

                });
            }

            if (BottomSprite != null)
            {
                // If bottom sprite request is waiting cancel it
                if (bottomSpriteRequest != null)
                {
                    bottomSpriteRequest.Cancel();
                }

                bottomSpriteRequest = Singletons.AssetLoaderService.GetAssetAsync<Sprite>(value.BottomSprite);
                bottomSpriteRequest.Callbackable().OnCallback((result) =>
                {
                    if (bottomSpriteRequest == result) bottomSpriteRequest = null;
                    BottomSprite.sprite = result.Result;
                    BottomSprite.enabled = (BottomSprite.sprite != null);
                    BottomSprite.transform.localPosition = value.BottomSpriteOffset;
                    BottomSprite.SetNativeSize();
                    BottomSprite.transform.localScale = new Vector3(value.BottomSpriteScale.x, value.BottomSpriteScale.y, 1);

                });
            }

            if (instantiatedParticleSystem != null)
            {
                Destroy(instantiatedParticleSystem);
                instantiatedParticleSystem = null;
            }

            if (ParticleSystemParent != null && value.ParticleSystem != null)
            {
                // Created at the origin, then moved to ParticleOffset in the parent's local space.
                instantiatedParticleSystem = Instantiate(value.ParticleSystem.gameObject, Vector3.zero, Quaternion.identity, ParticleSystemParent);
                instantiatedParticleSystem.transform.localPosition = value.ParticleOffset;
            }

            // Holds up to two sprite loads; any load already finished and cleared is left out.
            List<IProgressResult<float>> progressResults = new List<IProgressResult<float>>(2);

            if (topSpriteRequest != null)
                progressResults.Add(topSpriteRequest);

            if (bottomSpriteRequest != null)
                progressResults.Add(bottomSpriteRequest);

            return LoadingProgressHelper.WaitForAll(progressResults.ToArray());
        }

        protected override void OnValidate()
        {

        }
    }
}
