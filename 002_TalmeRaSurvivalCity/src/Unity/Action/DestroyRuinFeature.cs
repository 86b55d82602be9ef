namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Groups the destroy-ruin dialog systems. Entitas runs them in the order added, so the confirm
    /// step queues its command before the info and the dialog are flagged for destruction.
    /// </summary>
    public class DestroyRuinFeature : Feature
    {
        public DestroyRuinFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext)
        {
            Add(new AddDestroyRuinInfosOnDestroyRuinActionSystem(actionContext, uiContext, coreContext, metaContext));
            Add(new CreateDestroyRuinCommandOnConfirmDestroyRuinActionSystem(actionContext, commandContext, uiContext, coreContext));
            Add(new FlagDestroyRuinInfoWithDestroySystem(actionContext, uiContext));
            Add(new FlagDestroyRuinUIWithDestroySystem(actionContext, uiContext));
        }
    }
}
