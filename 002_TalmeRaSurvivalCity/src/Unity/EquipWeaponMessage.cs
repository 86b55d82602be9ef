/*
 * Sends a log event to equip a weapon on a survivor. Both ids are held read-only and written after
 * the base parameters, with the survivor id sent under the key targetSurvivorId.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class EquipWeaponMessage : TypeNamedLogEventMessage
  {
    private readonly WeaponId weaponId;
    private readonly SurvivorId survivorId;

  
    public EquipWeaponMessage(IClient client, WeaponId weaponId, SurvivorId survivorId, params IServerResponse[] assumptedResponses)
      : base(client, assumptedResponses)
    {
      this.weaponId = weaponId;
      this.survivorId = survivorId;
    }
    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["weaponId"] = weaponId;
      request["targetSurvivorId"] = survivorId;
    }
  }
}
