/*
 * Entitas component tagged ActionAttribute holding one string, which stays null until a caller
 * assigns it.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [ActionAttribute]
    public class ChangeLocalizationLanguageActionComponent : Entitas.IComponent
    {
        public string value;

        public ChangeLocalizationLanguageActionComponent()
        { }
    }
}
