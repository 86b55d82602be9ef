/*
 * Provides an in-game text console drawn with Unity's immediate-mode GUI. Logger messages and
 * echoed input are queued as coloured lines, and each submitted line is split on spaces and
 * dispatched to a registered command callback. Update must be called each frame so the configured
 * key can toggle visibility. While the console is shown, OnGui is attached to the supplied GUI
 * event and redraws the scroll view and the input field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class Console : IConsole
	{
		/// <summary>
		/// Holds the last submitted line. The Up arrow copies it back into the input, which gives a
		/// one-entry history.
		/// </summary>
		private string lastInput = string.Empty;
		private string input = string.Empty;

		private Queue<Output> outputs = new Queue<Output>();
		private List<Command> commands = new List<Command>();

		private ILogger logger;
		private IOnGUI onGui;

		private Vector2 scrollPosition;
		private string startText;
		private float width;
		private float height;

		private bool isShowing;

		private Config config;

		private Vector3 ratio;

		public Console(ILogger logger, IOnGUI onGui, Config config)
		{
			this.logger = logger;
			// Subscribes before anything else, so log messages are collected even while the
			// console is hidden.
			this.logger.LogEvent += Logger_LogEvent;
			this.onGui = onGui;
			this.config = config;

			startText = string.Format("{0} - {1}: {2} - {3}", Application.companyName, Application.productName, Application.version, Application.platform);

			// Seeds the output with the start text. The args are not read, so null is accepted
			// here.
			ClearConsole(null);

			width = Screen.width * config.ScalingFactor;
			height = Screen.height * config.ScalingFactor;

			// Scales against an 800x600 reference and never goes below 1. A 1600x900 screen gives
			// 2 and 1.5; a 640x480 screen stays at 1 and 1.
			var scaleX = Mathf.Clamp((float)Screen.width / 800.0f, 1.0f, float.MaxValue);
			var scaleY = Mathf.Clamp((float)Screen.height / 600.0f, 1.0f, float.MaxValue);

			ratio = new Vector3(scaleX, scaleY, 1);

			// The /help command is handled in Interpret rather than in this list, so the help
			// output does not include itself.
			commands.Add(new Command("/clear", "Clears the Console", ClearConsole, new List<string> { "/cl" }));
		}

		public bool IsShown { get { return isShowing; } }

		private void Logger_LogEvent(string message, string stackTrace, LogType logType)
		{
			AddOutput(new Output(message + "\r\n" + stackTrace, logType));
		}

		#region  IConsole implmentation

		public void AddOutput(string output, LogType logType = LogType.Log)
		{
			AddOutput(new Output(output, logType));
		}

		public void AddOutput(string[] outputs, LogType logType = LogType.Log)
		{
			foreach (var output in outputs)
			{
				AddOutput(output, logType);
			}
		}

		/// <summary>
		/// Ignores the new command if its name equals an existing name or any of its aliases equals
		/// an existing alias, so the first registration wins.
		/// </summary>
		public void AddCommand(string name, string description, Action<string[]> callback, params string[] aliase)
		{
			Command command = FindCommand(name, aliase);

			if (command == null)
			{
				commands.Add(new Command(name, description, callback, aliase.ToList()));
			}
		}

		public void RemoveCommand(string name)
		{
			// Matches by name or by alias. If nothing matches, Remove receives null and the list
			// stays unchanged.
			commands.Remove(FindCommand(name));
		}

		public void Update()
		{
			if (UnityEngine.Input.GetKeyDown(config.ShowKey))
			{
				Show(!isShowing);
			}
		}

		#endregion

		#region Command handling

		private Command FindCommand(string name, string[] aliase)
		{
			return commands.Find(command => name == command.Name || command.Aliase.Intersect(aliase).Any());
		}

		private Command FindCommand(string name)
		{
			return commands.Find(command => name == command.Name || command.Aliase.Contains(name));
		}

		#endregion

		#region Console handling

		private void AddOutput(Output output)
		{
			// The check runs before enqueueing and drops only one entry, so with a limit of 50 the
			// queue settles at 51 lines. Setting y to float.MaxValue scrolls the view to the
			// newest line.
			if (outputs.Count > config.MaxShowingOutputLines)
			{
				outputs.Dequeue();
			}

			outputs.Enqueue(output);
			scrollPosition.y = float.MaxValue;
		}

		/// <summary>
		/// Attaches or detaches OnGui only when the state actually changes, so repeated Show(true)
		/// calls never subscribe twice.
		/// </summary>
		public void Show(bool show)
		{
			if (show && !isShowing)
			{
				onGui.OnGUIEvent += OnGui;
			}
			else if (!show && isShowing)
			{
				onGui.OnGUIEvent -= OnGui;
			}

			isShowing = show;
		}

		private void DrawConsoleOutput()
		{
			var lastColor = Color.white;
			foreach (var output in outputs)
			{
				// Restores the previous content colour after each line, so a line's colour does
				// not carry over into later controls.
				lastColor = GUI.contentColor;
				GUI.contentColor = output.Color;
				GUILayout.Label(string.Format("[{0}] >: {1}", output.Time, output.Message));
				GUI.contentColor = lastColor;
			}
		}

		private void OnGui()
		{
			GUI.matrix = Matrix4x4.Scale(ratio);

			if (Event.current.type == EventType.KeyDown && Event.current.keyCode == config.ShowKey)
			{
				Show(false);
			}

			if (Event.current.type == EventType.KeyUp && Event.current.keyCode == KeyCode.UpArrow)
			{
				input = lastInput;
			}

			GUILayout.BeginVertical("box");

			//Console: history output that we have inputed
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Height(height * config.HeightFactor), GUILayout.Width(width * config.WidthFactor));
			DrawConsoleOutput();
			GUILayout.EndScrollView();

			//Console: input
			GUILayout.BeginHorizontal();
			GUI.SetNextControlName("Input");
			// Because the text is lowercased on every draw, the line that reaches Interpret is
			// always lower case.
			input = GUILayout.TextField(input.ToLower());
			// Refocuses the field on every redraw, so keystrokes go to the input line.
			GUI.FocusControl("Input");
			if (Event.current.type == EventType.KeyUp && Event.current.keyCode == KeyCode.Return)
			{
				GetInput();
			}
			GUILayout.EndHorizontal();
			GUILayout.EndVertical();
		}

		#endregion

		#region Drawing

		private void GetInput()
		{
			// Empty input is ignored: nothing is echoed and lastInput keeps its value.
			if (input.Length < 1)
			{
				return;
			}

			// The line is echoed before Interpret runs, so it appears above whatever the command
			// prints.
			AddOutput(new Output(input));
			Interpret(input);
			lastInput = input;
			input = string.Empty;
		}

		#endregion

		#region Console commands

		/// <summary>
		/// After a clear, the queue holds exactly one line, the start text.
		/// </summary>
		private void ClearConsole(string[] args)
		{
			outputs.Clear();
						
			AddOutput(new Output(startText));
		    
		}

		private void CantInterpret(string input)
		{
			AddOutput(new Output(string.Format("Can't interpret: '{0}' use /help for further information.", input), LogType.Warning));
		}

		private void ShowHelp()
		{
			for (int i = 0; i < commands.Count; i++)
			{
				AddOutput(new Output(string.Format("{0}: {1} - {2}", i + 1, commands[i].Name, commands[i].Description)));
			}
		}

		private void Interpret(string input)
		{
			// The first space-separated token selects the command, and the callback gets the whole
			// array including that token. For example, "/cl" finds /clear through its alias and
			// calls ClearConsole with ["/cl"]; "foo bar" warns about "foo".
			var splitInput = input.Split(' ');
			if (splitInput[0] == "/help")
			{
				ShowHelp();
			}
			else
			{
				var command = FindCommand(splitInput[0]);
				if (command != null)
				{
					command.Callback(splitInput);
				}
				else
				{
					CantInterpret(splitInput[0]);
				}
			}
		}

		#endregion

		/// <summary>
		/// ScalingFactor scales the screen size, and HeightFactor and WidthFactor take fractions of
		/// that for the scroll view. With the defaults on a 1920x1080 screen, the view is 1920 by
		/// 324 before GUI matrix scaling.
		/// </summary>
		public class Config
		{
			public float ScalingFactor { get; private set; }
			public float HeightFactor { get; private set; }
			public float WidthFactor { get; private set; }
			public int MaxShowingOutputLines { get; private set; }
			public KeyCode ShowKey { get; private set; }

			public Config(float scalingFactor, float heightFactor, float widthFactor, int maxShowingLines, KeyCode showKey)
			{
				ScalingFactor = scalingFactor;
				HeightFactor = heightFactor;
				WidthFactor = widthFactor;
				MaxShowingOutputLines = maxShowingLines;
				ShowKey = showKey;
			}

			/// <summary>
			/// Each read builds a new instance: scale 1, 30% height, full width, 50 lines, toggled
			/// with Q.
			/// </summary>
			public static Config Default { get { return new Config(1f, 0.3f, 1.0f, 50, KeyCode.Q); } }
		}

		#region Entities
		private class Command

		{
			public string Name { get; private set; }
			public string Description { get; private set; }
			public Action<string[]> Callback { get; private set; }
			public List<string> Aliase { get; private set; }

			public Command(string name, string description, Action<string[]> callback, List<string> aliase)
			{
				Name = name;
				Description = description;
				Callback = callback;
				Aliase = aliase;
			}
		}

		private class Output

		{
			public LogType LogType { get; private set; }
			public string Message { get; private set; }
			public DateTime Time { get; private set; }

			public Color Color
			{
				get
				{
					switch (LogType)
					{
						case LogType.Warning:
							return Color.yellow;
						case LogType.Error:
						case LogType.Assert:
						case LogType.Exception:
							return Color.red;
						default:
							return Color.white;
					}

				}
			}

			public Output(string message, LogType type = LogType.Log)
			{
				LogType = type;
				Message = message;
				// The timestamp is taken when the line is created.
				Time = DateTime.Now;
			}
		}

		private class Input

		{
			public string Line { get; private set; }

			public Input(string line)
			{
				Line = line;
			}
		}
		#endregion

	}
}
