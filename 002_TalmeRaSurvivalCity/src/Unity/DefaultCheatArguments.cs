/*
 * Holds the concrete argument editors, drawn with GUILayout each frame. Text kinds (village id,
 * number, day, map id) rebuild value from a text field. List kinds step through choices with < and
 * > buttons and copy the shown entry into value; > wraps to the first entry, while < stops at the
 * first. List kinds re-read their Entitas group on every Draw, so the list follows entities added
 * or removed while the panel is open.
 */
using System;
using System.Linq;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class VillageIdArgument : CheatArgument<VillageId>
	{
		public VillageIdArgument()
		{
			// The factory's object initializer then assigns this same value again.
			var coreContext = UnityContexts.SharedInstance.Contexts.core;
			value = coreContext.hasVillage ? coreContext.village.villageId : VillageId.Empty;
		}

		public override void Draw()
		{
			// Each frame wraps the edited text in a new VillageId.
			value = new VillageId(GUILayout.TextField(value.value));
		}
	}

	public class NumberArgument : CheatArgument<int>
	{
		public NumberArgument()
		{
		}

		public override void Draw()
		{
			int number;
			// Text that fails to parse, such as an empty field or a lone minus, keeps the old
			// value, so the field shows it again next frame.
			if (int.TryParse(GUILayout.TextField(value.ToString()), out number)) {
				value = number;
			}
		}
	}

	public class EnumArgument<T> : CheatArgument<int>
	{
		public EnumArgument()
		{
		}

		public override void Draw()
		{
			value = DrawEnumPopup(value);
		}

		/// <summary>
		/// Assumes constants numbered from 0 upward, since the position is parsed as the numeric
		/// value.
		/// </summary>
		public int DrawEnumPopup(int value)
		{
			var values = Enum.GetValues(typeof(T));
			int numValues = values.Length;

			if (GUILayout.Button("<")) {
				value--;
			}

			// Example with 3 constants: value 2 and > gives 3 % 3 = 0; value 0 and < gives -1,
			// clamped back to 0.
			value = Math.Max(0, value);
			value %= numValues;

			GUILayout.Label(Enum.Parse(typeof(T), value.ToString()).ToString());

			if (GUILayout.Button(">")) {
				value++;
			}
			
			value = Math.Max(0, value);
			value %= numValues;

			return value;
		}
	}

	/// <summary>
	/// Steps through the survivor template ids of meta entities that have survivor balance values.
	/// </summary>
	public class MetaSurvivorTemplateIdArgument : CheatArgument<TemplateId>
	{
		readonly IGroup<MetaEntity> group;
		int index = 0;

		public MetaSurvivorTemplateIdArgument()
		{
			group = UnityContexts.SharedInstance.Contexts.meta.GetGroup(MetaMatcher.SurvivorBalanceValues);
		}

		public override void Draw()
		{
			var entities = group.GetEntities();
			var num = entities.Length;

			// When the group is empty, num is 0 and the index stays at 0.
			if (GUILayout.Button("<")) {
				index--;
				index = Math.Max(0, index);
				index %= Math.Max(1, num);
			}

			if (num > 0) {
				var survivorTemplateId = entities[index].survivorBalanceValues.survivorTemplateId;
				GUILayout.Label(survivorTemplateId.value);
				// value changes only when an entry is shown; an empty group keeps the previous
				// value.
				value = survivorTemplateId;
			} else {
				GUILayout.Label("Can't find meta survivor template Ids");
			}

			if (GUILayout.Button(">")) {
				index++;
				index %= Math.Max(1, num);
			}
		}
	}

	/// <summary>
	/// Steps through core survivors; the value sent is the numeric survivor id, not a template.
	/// </summary>
	public class ActiveSurvivorIdArgument : CheatArgument<int>
	{
		readonly IGroup<CoreEntity> group;
		int index = 0;

		public ActiveSurvivorIdArgument()
		{
			group = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.Survivor);
		}

		public override void Draw()
		{
			var entities = group.GetEntities();
			var num = entities.Length;

			if (GUILayout.Button("<")) {
				index--;
				index = Math.Max(0, index);
				index %= Math.Max(1, num);
			}

			if (num > 0) {
				// Reduces index into range in case survivors were removed since the last frame.
				index %= num;
				var survivorId = entities[index].survivor.survivorId.value;
				// Active survivors are labelled with their player template's template id, looked
				// up by entity id. Other survivors, or a missing template, fall back to the
				// numeric id.
				if (entities[index].hasActiveSurvivor) {
					var playerTemplateId = entities[index].activeSurvivor.playerTemplate;
					var playerTemplate = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(playerTemplateId);
					if (playerTemplate != null && playerTemplate.hasSurvivorTemplate) {
						GUILayout.Label(playerTemplate.survivorTemplate.templateId.value);
					} else {
						GUILayout.Label(survivorId.ToString());
					}
				} else {
					GUILayout.Label(survivorId.ToString());
				}
				value = survivorId;
			} else {
				GUILayout.Label("Can't find meta weapon template Ids");
			}

			if (GUILayout.Button(">")) {
				index++;
				index %= Math.Max(1, num);
			}
		}
	}

	/// <summary>
	/// Steps through the template ids of meta entities that have weapon balance values.
	/// </summary>
	public class MetaWeaponTemplateIdArgument : CheatArgument<TemplateId>
	{
		readonly IGroup<MetaEntity> group;
		int index = 0;

		public MetaWeaponTemplateIdArgument()
		{
			group = UnityContexts.SharedInstance.Contexts.meta.GetGroup(MetaMatcher.WeaponBalanceValues);
		}

		public override void Draw()
		{
			var entities = group.GetEntities();
			var num = entities.Length;

			if (GUILayout.Button("<")) {
				index--;
				index = Math.Max(0, index);
				index %= Math.Max(1, num);
			}

			if (num > 0) {
				var weaponTemplateId = entities[index].weaponBalanceValues.templateId;
				GUILayout.Label(weaponTemplateId.value);
				value = weaponTemplateId;
			} else {
				GUILayout.Label("Can't find meta weapon template Ids");
			}

			if (GUILayout.Button(">")) {
				index++;
				index %= Math.Max(1, num);
			}
		}
	}

	public class DayArgument : CheatArgument<int>
	{
		public DayArgument()
		{
		}

		public override void Draw()
		{
			int number;
			if (int.TryParse(GUILayout.TextField(value.ToString()), out number)) {
				value = number;
			}

			// Shortcut buttons are handled after the text field, so a click overrides text typed
			// in the same frame.
			if (GUILayout.Button(30.ToString())) {
				value = 30;
			}

			if (GUILayout.Button(60.ToString())) {
				value = 60;
			}

			if (GUILayout.Button(90.ToString())) {
				value = 90;
			}
		}
	}

	public class MapIdArgument : CheatArgument<MapId>
	{
		public MapIdArgument()
		{
		}

		/// <summary>
		/// Map ids are edited as raw text; the factory pre-fills the current village's map.
		/// </summary>
		public override void Draw()
		{
			value = new MapId(GUILayout.TextField(value.value));
		}
	}

	/// <summary>
	/// Steps through the template ids of meta entities that have reward loot balance values.
	/// </summary>
	public class MetaLootTemplateIdArgument : CheatArgument<TemplateId>
	{
		readonly IGroup<MetaEntity> group;
		int index = 0;

		public MetaLootTemplateIdArgument()
		{
			group = UnityContexts.SharedInstance.Contexts.meta.GetGroup(MetaMatcher.RewardLootBalanceValues);
		}

		public override void Draw()
		{
			var entities = group.GetEntities();
			var num = entities.Length;

		if (GUILayout.Button("<")) {
				index--;
				index = Math.Max(0, index);
				index %= Math.Max(1, num);
			}

			index = Math.Max(0, index);

			if (num > 0) {
				var lootTemplateId = entities[index].rewardLootBalanceValues.templateId;
				GUILayout.Label(lootTemplateId.value);
				value = lootTemplateId;
			} else {
				GUILayout.Label("Can't find meta reward loot template Ids");
			}

			if (GUILayout.Button(">")) {
				index++;
				index %= Math.Max(1, num);
			}
		}
	}
}
