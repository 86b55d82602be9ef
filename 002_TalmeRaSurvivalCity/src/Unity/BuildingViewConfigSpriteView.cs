/*
 * Shows a BuildingViewConfig on world-space sprites: it sets the animator controller, loads the
 * top and bottom sprites, spawns the config's particle system and places a season-specific prefab.
 * Sprites come from the config's season dictionaries, keyed by Season, when those exist, and
 * otherwise from AssetLoaderService by path. Each new value cancels any pending request of the
 * same kind, and OnValueChanged returns one progress result that waits for the requests still
 * pending. While enabled, a UI entity carries a season listener whose callbacks update Season.
 */
using UnityEngine;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildingViewConfigSpriteView : BuildingViewConfigView, ISeasonUniqueStateListener
    {
        /// <summary>
        /// Key passed to the season dictionaries; it is serialized per instance and replaced by the
        /// season template id at run time.
        /// </summary>
        [SerializeField]
        string _season = "json/seasons/Summer";
        public Animator AnimatorView;
        public SpriteRenderer TopSprite;
        public SpriteRenderer BottomSprite;
        public Transform ParticleSystemParent;
        public Transform SeasonObjectParent;

        /// <summary>
        /// Pending loads; each is null once its callback has run or after it has been cancelled.
        /// </summary>
        IProgressResult<float, Sprite> topSpriteRequest;
        IProgressResult<float, Sprite> bottomSpriteRequest;
        IProgressResult<float, GameObject> seasonObjectRequest;

        GameObject seasonObject;
        GameObject instantiatedParticleSystem;

        SVShared.UIEntityId listenerEntityId;

        protected BuildingViewConfig Value { get { return RawValue; } }

        public override sealed void Clear()
        {
            RawValue = new BuildingViewConfig();
        }

        /// <summary>
        /// Setting a different season only updates the field and calls OnValidate, which does
        /// nothing here; the sprites pick up the new season the next time OnValueChanged runs.
        /// </summary>
        public string Season
        {
            get { return _season; }
            set
            {
                if (value != _season)
                {
                    _season = value;
                    OnValidate();
                }
            }
        }

        void OnEnable ()
        {
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            if (entity == null)
            {
                entity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = entity.id.value;
            }

            entity.AddSeasonUniqueStateListener(this);
        }

        /// <summary>
        /// The id is cleared before the entity is destroyed, so a later OnEnable creates a fresh
        /// listener entity.
        /// </summary>
        void OnDisable()
        {
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            listenerEntityId = SVShared.UIEntityId.Empty;
            if (entity != null)
            {
                entity.Destroy();
            }
        }

        protected override IProgressResult<float> OnValueChanged()
        {
            var value = Value;
            // A missing config is treated as an empty one, so the reads below need no null checks.
            if (value == null)
            {
                value = new BuildingViewConfig();
            }

            if (AnimatorView != null)
            {
                    AnimatorView.runtimeAnimatorController = value.AnimatorController;
                    // The animator is switched off when the config has no controller.
                    AnimatorView.enabled = (value.AnimatorController != null);
            }

            if (TopSprite != null)
            {
                // If top sprite request is waiting cancel it
                if (topSpriteRequest != null)
                {
                    topSpriteRequest.Cancel();
                    topSpriteRequest = null;
                }

                // A non-null Season selects the dictionary. SeasonRemoved sets Season to the empty
                // string, not null, so in that case the dictionary is still used, with an empty
                // key.
                if(value.SeasonTopSpriteDictionary != null && Season != null)
                {
                   
                    topSpriteRequest = value.SeasonTopSpriteDictionary.GetObject(Season);
                }
                else
                {
                    // Without an asset loader the method returns null here, before the bottom
                    // sprite, the particles and the season object are handled.
                    if (Singletons.AssetLoaderService == null)
                    {
                        return null;
                    }
                        
                    topSpriteRequest = Singletons.AssetLoaderService.GetAssetAsync<Sprite>(value.TopSprite);
                }

                // The callback captures value, so the offsets come from the config this request
                // was made for. The field is cleared only if it still points at this result, so a
                // newer request is not lost. Cancelled results leave the sprite unchanged, and the
                // local z is kept while x and y come from the offset.
                topSpriteRequest.Callbackable().OnCallback((result) =>
                {
                    if (topSpriteRequest == result) topSpriteRequest = null;

                    if (!result.IsCancelled)
                    {
                        TopSprite.sprite = result.Result;
                        TopSprite.transform.localPosition = new Vector3(value.TopSpriteOffset.x, value.TopSpriteOffset.y, TopSprite.transform.localPosition.z);
                    }
                });
            }

            if (BottomSprite != null)
            {
                // If bottom sprite request is waiting cancel it
                if (bottomSpriteRequest != null)
                {
                    bottomSpriteRequest.Cancel();
                    bottomSpriteRequest = null;
                }

                if(value.SeasonBottomSpriteDictionary != null && Season != null)
                {
                    bottomSpriteRequest = value.SeasonBottomSpriteDictionary.GetObject(Season);
                }
                else
                {
                    if (Singletons.AssetLoaderService == null)
                        return null;

                    bottomSpriteRequest = Singletons.AssetLoaderService.GetAssetAsync<Sprite>(value.BottomSprite);
                }

                bottomSpriteRequest.Callbackable().OnCallback((result) =>
                {
                    if (bottomSpriteRequest == result) bottomSpriteRequest = null;

                    if (!result.IsCancelled)
                    {
                        BottomSprite.sprite = result.Result;
                        BottomSprite.transform.localPosition = new Vector3(value.BottomSpriteOffset.x, value.BottomSpriteOffset.y, BottomSprite.transform.localPosition.z);
                    }
                });
            }

            // The previous particle instance is destroyed even when the new config has no particle
            // system.
            if (instantiatedParticleSystem != null)
            {                
                Destroy(instantiatedParticleSystem);
                instantiatedParticleSystem = null;
            }

            if(ParticleSystemParent != null && value.ParticleSystem != null)
            {
                // Spawned at the parent's world position plus ParticleOffset, as a child of
                // ParticleSystemParent.
                instantiatedParticleSystem = Instantiate(value.ParticleSystem.gameObject, ParticleSystemParent.position + (Vector3) value.ParticleOffset, Quaternion.identity, ParticleSystemParent);
            }

            if ( SeasonObjectParent != null)
            {
                // If season object request is waiting cancel it
                if ( seasonObjectRequest != null)
                {
                     seasonObjectRequest.Cancel();
                     seasonObjectRequest = null;
                }

                if (value.SeasonPrefabDictionary != null )
                {
                     // Requested even when Season is null or empty; the key is passed as it is.
                     seasonObjectRequest = value.SeasonPrefabDictionary.GetObject(Season);
                     seasonObjectRequest.Callbackable().OnCallback((result) =>
                     {
                        if ( seasonObjectRequest== result) seasonObjectRequest = null;
                        
                        if (!result.IsCancelled)
                        {
                            // The old season object stays until the new one arrives and is then
                            // destroyed; SetParent with false keeps the prefab's local transform
                            // values under SeasonObjectParent.
                            if(seasonObject != null)
                            {                
                                Destroy(seasonObject);
                                seasonObject = null;
                            }
                            
                            seasonObject = result.Result;
                        
                            result.Result.transform.SetParent(SeasonObjectParent,false);
                        }
                    });
                    
                }
            }
            
            // Holds up to three requests; any request whose callback has already cleared its field
            // is left out, so only loads still pending are awaited.
            List<IProgressResult<float>> progressResults = new List<IProgressResult<float>>(3);

            if (topSpriteRequest != null)
                progressResults.Add(topSpriteRequest);

            if (bottomSpriteRequest != null)
                progressResults.Add(bottomSpriteRequest);

            if (seasonObjectRequest != null)
                progressResults.Add(seasonObjectRequest);

            return LoadingProgressHelper.WaitForAll(progressResults.ToArray());
        }

        /// <summary>
        /// Uses the template id's value string as the season key.
        /// </summary>
        public void SeasonChanged(SVShared.TemplateId newSeasonTemplateId)
        {
            Season = newSeasonTemplateId.value;
        }

        public void SeasonRemoved()
        {
            Season = string.Empty;
        }

        protected override void OnValidate()
        {

        }
    }
}
