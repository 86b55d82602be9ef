/*
 * Field-less ActionAttribute component that Entitas code generation treats as unique, giving its
 * context single-instance accessors.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	[Entitas.CodeGeneration.Attributes.Unique]
	public class ChangePlayerSettingsActionComponent : Entitas.IComponent
	{
		public ChangePlayerSettingsActionComponent()
		{}
	}
}
