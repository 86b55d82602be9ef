/*
 * Shows entries from ArrayLogger.Instance.Logs newest first, colored by log type, after paging
 * them by offset and limit and applying per-type toggles and a text filter. RenderPage draws the
 * controls before the list, so values edited in a frame already apply to the list drawn below
 * them. The filter string is parsed into include and exclude terms only when it is edited. Filter
 * checks the type toggles before the text terms.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class LogDebugTab : IDebugTab
    {
        /// <summary>
        /// All three type toggles start false, so no entry is listed until at least one of them is
        /// ticked.
        /// </summary>
        private bool showWarning;
        private bool showError;
        private bool showLog;
        /// <summary>
        /// How many of the newest entries to skip. limit caps how many matching entries are drawn.
        /// </summary>
        private int offset;
        private int limit = 20;
        private string filter = string.Empty;

        private List<string> haveFilters = new List<string>();
        private List<string> dontHaveFilters = new List<string>();

        public string Name => "Log";
        public bool IsEnabled => true;
        public int WindowWidth => 600;

        public void RenderPage()
        {
            DrawOffsetAndLimit();
            DrawFilter();
            DrawLogTypes();
            DrawLogs();
        }

        private void DrawOffsetAndLimit()
        {
            GUILayout.BeginHorizontal();
            GUILayout.Label("Offset", GUILayout.Width(40));
            int parsedOffset;
            // Text that fails to parse, such as a field cleared to empty, keeps the previous
            // value. Negative numbers are raised to 0.
            if (Int32.TryParse(GUILayout.TextField(offset.ToString()), out parsedOffset))
            {
                offset = Math.Max(parsedOffset, 0);
            }
            GUILayout.Label("Limit", GUILayout.Width(40));
            int parsedLimit;
            if (Int32.TryParse(GUILayout.TextField(limit.ToString()), out parsedLimit))
            {
                // Clamping with Int32.MaxValue as the upper bound only sets a floor: limit is
                // never below 1.
                limit = Mathf.Clamp(parsedLimit, 1, Int32.MaxValue);
            }
            GUILayout.EndHorizontal();
        }

        private void DrawFilter()
        {
            GUILayout.BeginHorizontal();
            GUILayout.Label("Filter", GUILayout.Width(40));
            GUIHelper.BeginChangeCheck();
            filter = GUILayout.TextField(filter);
            if (GUIHelper.EndChangeCheck())
            {
                UpdateFilter();
            }

            GUILayout.EndHorizontal();
        }

        private void DrawLogTypes()
        {
            GUILayout.BeginHorizontal();
            showLog = GUILayout.Toggle(showLog, "Log");
            showWarning = GUILayout.Toggle(showWarning, "Warning");
            showError = GUILayout.Toggle(showError, "Error");
            GUILayout.EndHorizontal();
        }

        private void UpdateFilter()
        {
            haveFilters.Clear();
            dontHaveFilters.Clear();
            string [] allFilters = filter.Split(new []{' ', '\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);

            foreach (var f in allFilters)
            {
                // A leading '-' turns the rest of the term into an exclusion. A lone "-" is
                // dropped, because an empty exclusion term would match every entry.
                if (f[0] == '-')
                {
                    if (f.Length > 1)
                    {
                        dontHaveFilters.Add(f.Substring(1));
                    }
                }
                else
                {
                    haveFilters.Add(f);
                }
            }
        }

        private bool Filter(LogType logType, string entityString)
        {
            // Assert and Exception follow the Error toggle. A LogType that is not in the switch
            // goes straight on to the text terms.
            switch (logType)
            {
                case LogType.Error:
                    if (!showError) return false;;
                    break;
                case LogType.Assert:
                    if (!showError) return false;;
                    break;
                case LogType.Warning:
                    if (!showWarning) return false;;
                    break;
                case LogType.Log:
                    if (!showLog) return false;;
                    break;
                case LogType.Exception:
                    if (!showError) return false;;
                    break;
            }

            foreach (var f in haveFilters)
            {
                if (!entityString.Contains(f))
                {
                    return false;
                }
            }

            foreach (var f in dontHaveFilters)
            {
                if (entityString.Contains(f))
                {
                    return false;
                }
            }
            
            return true;
        }
        
        public void DrawLogs()
        {
            int limit = this.limit;
            var logs = ArrayLogger.Instance.Logs;
            // Worked example: with 50 logs and an offset of 5, the start is 45 and the loop runs
            // from index 44 down to 0, skipping the five newest entries (45–49). If offset is at
            // least the count, the start is 0 and nothing is drawn.
            int offset = Math.Max(logs.Count - this.offset, 0);
            for (int i = offset - 1; i >= 0; --i)
            {
                // The local limit counts only drawn entries, because filtered-out entries continue
                // before the decrement.
                if (limit == 0) break;

                if (!Filter(logs[i].logType, logs[i].logContent))
                {
                    continue;
                }
                switch (logs[i].logType)
                {
                    case LogType.Error:
                        GUI.color = Color.red;
                        break;
                    case LogType.Assert:
                        GUI.color = Color.red;
                        break;
                    case LogType.Warning:
                        GUI.color = Color.yellow;
                        break;
                    case LogType.Log:
                        GUI.color = Color.white;
                        break;
                    case LogType.Exception:
                        GUI.color = Color.red;
                        break;
                }
                GUILayout.Label(logs[i].logContent);
                --limit;
            }

            // Sets the color back to white so later GUI drawing is not tinted by the last entry's
            // color.
            GUI.color = Color.white;
        }
   }
}
