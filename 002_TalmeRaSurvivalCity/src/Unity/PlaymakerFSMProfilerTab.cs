/*
 * Lists PlayMakerFSM components gathered on demand by a CollectData button and shows each one's
 * flags and states in fixed-width columns. It lets the user switch the GameObject on or off and
 * toggle the FixedUpdate and OnGUI handling flags. fsmInfos holds every collected FSM, and
 * filteredFsmInfos holds the subset that passes the name filter; that subset is rebuilt after the
 * filter text changes or after a collection. Each frame, entries whose FSM was destroyed are
 * removed from both lists before the rows are drawn. Read-only flags are shown as disabled
 * toggles.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PlaymakerFSMProfilerTab : IDebugTab
    {
        /// <summary>
        /// Wraps one FSM so that both lists share the same instance, which lets List.Remove find
        /// the entry by reference.
        /// </summary>
        private class FsmInfo
        {
            public PlayMakerFSM fsm;
        }
        
        /// <summary>
        /// Stays empty until CollectData is pressed; no automatic scan fills it.
        /// </summary>
        private List<FsmInfo> fsmInfos = new List<FsmInfo>();
        private List<FsmInfo> filteredFsmInfos = new List<FsmInfo>();
        private string filter = string.Empty;
        
        private List<string> haveFilters = new List<string>();
        private List<string> dontHaveFilters = new List<string>();

        public string Name => "FSM Profiler";
        public bool IsEnabled => true;
        public int WindowWidth => 1000;
        private void DrawFilter()
        {
            GUILayout.BeginHorizontal();
            GUILayout.Label("Filter", GUILayout.Width(40));
            GUIHelper.BeginChangeCheck();
            filter = GUILayout.TextField(filter);
            if (GUIHelper.EndChangeCheck())
            {
                // The terms are parsed first because UpdateFilteredFSMs reads the term lists it
                // builds.
                UpdateFilter();
                UpdateFilteredFSMs();
            }

            GUILayout.EndHorizontal();
        }
        
        private void UpdateFilter()
        {
            haveFilters.Clear();
            dontHaveFilters.Clear();
            string [] allFilters = filter.Split(new []{' ', '\r', '\n'}, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (var f in allFilters)
            {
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
        
        /// <summary>
        /// A term matches if it occurs in the FSM name or the GameObject name, and exclusions are
        /// checked first. With "Main -UI", an FSM is kept if "Main" appears in either name and "UI"
        /// appears in neither.
        /// </summary>
        private bool Filter(FsmInfo fsmInfo)
        {
            foreach (var f in dontHaveFilters)
            {
                if (fsmInfo.fsm.FsmName.Contains(f) || fsmInfo.fsm.gameObject.name.Contains(f))
                {
                    return false;
                }
            }

            foreach (var f in haveFilters)
            {
                if (!fsmInfo.fsm.FsmName.Contains(f) && !fsmInfo.fsm.gameObject.name.Contains(f))
                {
                    return false;
                }
            }

            return true;
        }

        private void UpdateFilteredFSMs()
        {
            filteredFsmInfos.Clear();
            foreach (var fsmInfo in fsmInfos)
            {
                if (Filter(fsmInfo))
                {
                    filteredFsmInfos.Add(fsmInfo);
                }
            }
        }

        public void RenderPage()
        {
            DrawFilter();
            if (GUILayout.Button("CollectData"))
            {
                fsmInfos.Clear();
                // Resources.FindObjectsOfTypeAll also returns components on inactive GameObjects,
                // which FindObjectsOfType would skip.
                var allFSMs = Resources.FindObjectsOfTypeAll<PlayMakerFSM>();
                foreach (var fsm in allFSMs)
                {
                    fsmInfos.Add(new FsmInfo(){fsm = fsm});
                }
                UpdateFilteredFSMs();
            }

            // The same widths are used for the header and for every row, so the labels and toggles
            // line up in columns.
            var width = 100.0f;
            var width2 = 100.0f;
            var width3 = 30.0f;
            
            var width4 = 30.0f;
            var width5 = 30.0f;
            var width6 = 30.0f;
            var width7 = 30.0f;
            
            var width9 = 100.0f;
            var width10 = 100.0f;
            var width11 = 30.0f;
            
            GUILayout.BeginHorizontal();
            GUILayout.Label("FSM Name", GUILayout.Width(width));
            GUILayout.Label("GO Name", GUILayout.Width(width2));
            GUILayout.Label("GOActive", GUILayout.Width(width3));

            GUILayout.Label("FixedUpdate", GUILayout.Width(width4));
            GUILayout.Label("OnGUI", GUILayout.Width(width5));
            GUILayout.Label("Init", GUILayout.Width(width6));
            GUILayout.Label("Active", GUILayout.Width(width7));

            GUILayout.Label("ActiveState", GUILayout.Width(width9));
            GUILayout.Label("PreviousState", GUILayout.Width(width10));
            GUILayout.Label("Prep", GUILayout.Width(width11));
            GUILayout.EndHorizontal();

            // The loop runs backwards so that RemoveAt does not shift indices still to be visited.
            // Unity's overloaded == reports destroyed objects as null, so FSMs destroyed since the
            // last collection are removed here.
            for (int i = fsmInfos.Count - 1; i >= 0; --i)
            {
                if (fsmInfos[i].fsm == null)
                {
                    filteredFsmInfos.Remove(fsmInfos[i]);
                    fsmInfos.RemoveAt(i);
                }
            }

            foreach (var fsmInfo in filteredFsmInfos)
            {
                GUILayout.BeginHorizontal();
                GUILayout.Label(fsmInfo.fsm.FsmName, GUILayout.Width(width));
                GUILayout.Label(fsmInfo.fsm.gameObject.name, GUILayout.Width(width2));
                // Being active itself but not active in the hierarchy means an ancestor is
                // inactive. Calling SetActive on this object alone cannot change that, so the
                // toggle is drawn disabled.
                if (fsmInfo.fsm.gameObject.activeSelf && !fsmInfo.fsm.gameObject.activeInHierarchy)
                {
                    GUI.enabled = false;
                }
                
                // The toggle shows activeInHierarchy, and SetActive is called only when the
                // returned value differs, that is, when the user clicked the toggle.
                var toggle = GUILayout.Toggle(fsmInfo.fsm.gameObject.activeInHierarchy, string.Empty, GUILayout.Width(width3));
                if (toggle != fsmInfo.fsm.gameObject.activeInHierarchy)
                {
                    fsmInfo.fsm.gameObject.SetActive(toggle);
                }
                // Turns enabling back on so the following controls stay interactive even after the
                // disabled-toggle case above.
                GUI.enabled = true;

                toggle = GUILayout.Toggle(fsmInfo.fsm.Fsm.HandleFixedUpdate, string.Empty, GUILayout.Width(width4));
                if (toggle != fsmInfo.fsm.Fsm.HandleFixedUpdate)
                {
                    fsmInfo.fsm.Fsm.HandleFixedUpdate = toggle;
                }

                toggle = GUILayout.Toggle(fsmInfo.fsm.Fsm.HandleOnGUI, string.Empty, GUILayout.Width(width5));
                if (toggle != fsmInfo.fsm.Fsm.HandleOnGUI)
                {
                    fsmInfo.fsm.Fsm.HandleOnGUI = toggle;
                }

                // Initialized and Active are display-only. They are drawn disabled, and the values
                // the toggles return are not used.
                GUI.enabled = false;
                toggle = GUILayout.Toggle(fsmInfo.fsm.Fsm.Initialized, string.Empty, GUILayout.Width(width6));
                toggle = GUILayout.Toggle(fsmInfo.fsm.Fsm.Active, string.Empty, GUILayout.Width(width7));
                GUI.enabled = true;

                // Shows "<None>" when the FSM has no active state, and likewise for the previous
                // state in the next column.
                GUILayout.Label((fsmInfo.fsm.Fsm.ActiveState != null) ? fsmInfo.fsm.Fsm.ActiveState.Name : "<None>", GUILayout.Width(width9));
                GUILayout.Label((fsmInfo.fsm.Fsm.PreviousActiveState != null) ? fsmInfo.fsm.Fsm.PreviousActiveState.Name : "<None>", GUILayout.Width(width10));

                GUI.enabled = false;
                toggle = GUILayout.Toggle(fsmInfo.fsm.Fsm.Preprocessed, string.Empty, GUILayout.Width(width11));
                GUI.enabled = true;
                GUILayout.EndHorizontal();
            }
        }
    }
}
