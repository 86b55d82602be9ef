// The engine's part: the first scene's popup manager and a GameObject with the game's start
// behaviour, then one frame after another until the frame count given on the command line (300 if
// none). The game's log goes to the console; the exit code is 1 when the game logged an exception.
using System.Globalization;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

var frames = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 300;
var exceptions = 0;
Application.logMessageReceived += (condition, stackTrace, type) =>
{
    if (type == LogType.Exception)
    {
        exceptions++;
    }
};

// The first scene's popup manager: a state machine named FSM on the object that the global
// variable Start_Manager holds.
var startManager = new GameObject("Start_Manager");
startManager.AddComponent<PlayMakerFSM>().FsmName = "FSM";
PlayMakerGlobals.Instance.Variables.GetFsmGameObject("Start_Manager").Value = startManager;
new GameObject("Main").AddComponent<Main>();
for (var frame = 0; frame < frames; frame++)
{
    Engine.Step(1f / 30f);
}

System.Console.WriteLine("{0} frames, {1} exceptions", frames, exceptions);
return exceptions == 0 ? 0 : 1;
