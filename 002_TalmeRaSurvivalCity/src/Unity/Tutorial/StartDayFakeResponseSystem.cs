/*
 * Answers start-day commands locally while the tutorial's fake-response flag is set. Initialize
 * subscribes to the StartDayCommand group's add event and TearDown removes the handler, so
 * responses are produced only between those calls. The handler runs synchronously when the command
 * component is added. It builds a StartDayResponse with fixed sunny weather, spring season, no
 * starving survivor and a mission list chosen by the current day, then posts it as a new command
 * entity.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class StartDayFakeResponseSystem : IInitializeSystem, ITearDownSystem, ISystem
    {
        CommandContext commandContext;
        TutorialContext tutorialContext;
        private readonly CoreContext coreContext;
        IGroup<CommandEntity> startDayGroup;

        public StartDayFakeResponseSystem(CommandContext commandContext, TutorialContext tutorialContext, CoreContext coreContext)
        {
            this.commandContext = commandContext;
            this.tutorialContext = tutorialContext;
            this.coreContext = coreContext;

            // The group is created in the constructor, but nothing reacts until Initialize
            // attaches the handler.
            startDayGroup = this.commandContext.GetGroup(CommandMatcher.StartDayCommand);
        }

        public void Initialize()
        {
            startDayGroup.OnEntityAdded += StartDayGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            // Unsubscribing in TearDown keeps a discarded system from answering commands that
            // arrive later.
            startDayGroup.OnEntityAdded -= StartDayGroup_OnEntityAdded;
        }

        private void StartDayGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Both conditions must hold. Without the fake-response flag the command is left alone,
            // and no response entity is created.
            if (entity.isStartDayCommand && tutorialContext.isTutorialUseFakeResponses)
            {
                // The empty array is the fallback, so a missing date or any day other than 1 or 2
                // gives a response with no missions.
                MissionConfig[] missionConfig = new MissionConfig[0];

                if (coreContext.hasDate)
                {
                    switch (coreContext.date.day)                                        
                    {
                        case 1:
                            missionConfig = GetFirstDayMissionConfigForResponse();
                            break;
                        case 2:
                            missionConfig = GetSecondDayMissionConfigForResponse();
                            break;
                    }                    
                }

                // The start time is taken from the current UTC clock, so each fake response is
                // stamped when the command was added.
                var response = new StartDayResponse()
                {
                    dayStartUtcSeconds = new UtcTimeService().NowInSeconds,
                    missions = missionConfig,
                    starvingSurvivor = SurvivorId.Empty,
                    dayWeatherTemplateId = new TemplateId("json/weathers/Sunny"),
                    forecastWeatherTemplateId = new TemplateId("json/weathers/Sunny"),
                    nightWeatherTemplateId = new TemplateId("json/weathers/Sunny"),
                    seasonTemplateId = new TemplateId("json/seasons/Spring")
                };

                // Creating the response inside the add handler means it exists before any reactive
                // system processes the original command.
                commandContext.CreateEntity().AddStartDayResponseCommand(response);
            }
        }

        /// <summary>
        /// Builds the single day-1 mission, available until day 2 at second 0.
        /// </summary>
        private MissionConfig[] GetFirstDayMissionConfigForResponse()
        {
            return new[]
            {
                new MissionConfig()
                {
                    missionId = TutorialIds.MissionId.FirstDay,
                    missionTemplateId = new TemplateId($"json/missions/Mission_01"),
                    difficulty = new TemplateId($"json/missionDifficulty/Difficulty_1"),
                    availableUntil = new GameTime(2, 0)
                }
            };
        }

        /// <summary>
        /// Builds the single day-2 mission, available until day 3 at second 0.
        /// </summary>
        private MissionConfig[] GetSecondDayMissionConfigForResponse()
        {
            return new[]
            {
                new MissionConfig()
                {
                    missionId = TutorialIds.MissionId.SecondDay,
                    missionTemplateId = new TemplateId($"json/missions/Mission_05"),
                    difficulty = new TemplateId($"json/missionDifficulty/Difficulty_1"),
                    availableUntil = new GameTime(3, 0)
                }
            };
        }
    }
}
