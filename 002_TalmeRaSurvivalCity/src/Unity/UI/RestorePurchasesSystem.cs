/*
 * Turns each RestorePurchasesMessage flag on a UI entity into a restore request on the native IAP
 * handler.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RestorePurchasesSystem : ReactiveSystem<UIEntity>
    {
        readonly INativeIAPHandler nativeIAPHandler;

        public RestorePurchasesSystem(UIContext uiContext, INativeIAPHandler nativeIAPHandler) : base(uiContext)
        {
            this.nativeIAPHandler = nativeIAPHandler;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.RestorePurchasesMessage);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.isRestorePurchasesMessage;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // The call is made once per triggering entity, so several messages in one batch
                // cause several restore requests.
                nativeIAPHandler.RestorePurchases();
            }
        }
    }
}
