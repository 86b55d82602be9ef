/*
 * Picks a SpriteDictionary by string value and hands it to a sprite renderer selector, which then
 * reloads its sprite from it. foundKey is ignored, so a null dictionary only produces that
 * selector's warning.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class StringViewSpriteDictionarySelector : StringViewAnyObjectSelector<SpriteDictionaryDictionary, SpriteDictionary>
    {
        public StringViewSpriteRendererSpriteSelector StringViewSpriteRendererSpriteSelector;
        protected override void ApplyObject(bool foundKey, SpriteDictionary obj)
        {
            StringViewSpriteRendererSpriteSelector.IconDictionary = obj;
            StringViewSpriteRendererSpriteSelector.ForceUpdate();
        }
    }
}
