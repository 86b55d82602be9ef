/*
 * Lists Entitas contexts as collapsible toggles. Each open context shows the entities whose
 * ToString text passes a word filter, and each expanded entity lists every component's public
 * instance fields, read through reflection. Expansion state is kept across frames: contextToggles
 * holds it per context name, and contextEntityToggles holds it per entity creationIndex. The
 * filter text is parsed into include and exclude terms only when the text field changes. Filter
 * then checks each entity string against those lists while drawing.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class EntitasDebugTab : IDebugTab
    {
        /// <summary>
        /// Keyed by contextInfo.name. A context is stored as collapsed (false) the first time it is
        /// drawn.
        /// </summary>
        Dictionary<string, bool> contextToggles = new Dictionary<string, bool>();
        /// <summary>
        /// For each context name, the set of creationIndex values whose entities are expanded. A
        /// set is created the first time its context is opened.
        /// </summary>
        Dictionary<string, HashSet<int>> contextEntityToggles = new Dictionary<string, HashSet<int>>();

        private string filter = string.Empty;
        
        /// <summary>
        /// Terms that every shown entity string must contain. dontHaveFilters holds terms it must
        /// not contain. UpdateFilter rebuilds both lists.
        /// </summary>
        private List<string> haveFilters = new List<string>();
        private List<string> dontHaveFilters = new List<string>();

        public string Name => "Entitas";
        public bool IsEnabled => true;
        public int WindowWidth => 600;

        public void RenderPage()
        {
            DrawFilter();
            // The order of these calls sets the order of the sections on the page. DrawContextData
            // returns at once for a null context.
            DrawContextData(UnityContexts.SharedInstance.Contexts.core);
            DrawContextData(UnityContexts.SharedInstance.Contexts.command);
            DrawContextData(UnityContexts.SharedInstance.Contexts.meta);
            DrawContextData(UnityContexts.SharedInstance.UI);
            DrawContextData(UnityContexts.SharedInstance.Tutorial);
            DrawContextData(UnityContexts.SharedInstance.Action);
            DrawContextData(UnityContexts.SharedInstance.Input);
        }

        private void DrawFilter()
        {
            GUILayout.BeginHorizontal();
            GUILayout.Label("Filter", GUILayout.Width(40));
            // The change check wraps only the text field, so UpdateFilter runs on frames where the
            // filter text was edited rather than on every repaint.
            GUIHelper.BeginChangeCheck();
            filter = GUILayout.TextField(filter);
            if (GUIHelper.EndChangeCheck())
            {
                UpdateFilter();
            }

            GUILayout.EndHorizontal();
        }

        private void UpdateFilter()
        {
            haveFilters.Clear();
            dontHaveFilters.Clear();
            // Splitting on spaces and line breaks with RemoveEmptyEntries leaves every term at
            // least one character long, so f[0] below always has a character to read.
            string [] allFilters = filter.Split(new []{' ', '\r', '\n'}, System.StringSplitOptions.RemoveEmptyEntries);

            foreach (var f in allFilters)
            {
                // A leading '-' marks an exclusion, so "Position -Dead" keeps entities that
                // mention Position but not Dead. A lone "-" is ignored, because an empty exclusion
                // term would match every string.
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
        /// Uses case-sensitive substring matching. When both term lists are empty, every entity
        /// passes.
        /// </summary>
        private bool Filter(string entityString)
        {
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
        
        public void DrawContextData<TEntity>(IContext<TEntity> context) where TEntity : class, IEntity
        {
            if (context == null) return;

            bool contextToggle;
            if (!contextToggles.TryGetValue(context.contextInfo.name, out contextToggle))
            {
                contextToggle = false;
                contextToggles[context.contextInfo.name] = contextToggle;
            }

            // The toggle's result is written back at once, so the next frame draws the context
            // open or closed as the user left it.
            contextToggle = GUILayout.Toggle(contextToggle, context.contextInfo.name);
            contextToggles[context.contextInfo.name] = contextToggle;
            if (contextToggle)
            {
                HashSet<int> entityIndexToggles;
                if (!contextEntityToggles.TryGetValue(context.contextInfo.name, out entityIndexToggles))
                {
                    entityIndexToggles = new HashSet<int>();
                    contextEntityToggles[context.contextInfo.name] = entityIndexToggles;
                }
                
                GUILayout.BeginHorizontal();
                GUILayout.Space(20);
                GUILayout.BeginVertical();
                
                // GetEntities is read again every frame, so new entities appear and destroyed ones
                // drop out of the list. Their creationIndex values stay in the toggle set.
                foreach (var entity in context.GetEntities())
                {
                    var entityString = entity.ToString();
                    if (!Filter(entityString))
                    {
                        continue;
                    }
                    // Expansion is keyed by creationIndex rather than by position, so an entity
                    // stays expanded while it is filtered out and is still expanded when it shows
                    // again.
                    bool entityToggle = entityIndexToggles.Contains(entity.creationIndex);
                    GUIHelper.BeginChangeCheck();
                    entityToggle = GUILayout.Toggle(entityToggle, entityString);
                    if (GUIHelper.EndChangeCheck())
                    {
                        if (entityToggle)
                        {
                            entityIndexToggles.Add(entity.creationIndex);
                        }
                        else
                        {
                            entityIndexToggles.Remove(entity.creationIndex);
                        }
                    }

                    if (entityToggle)
                    {
                        GUILayout.BeginHorizontal();
                        GUILayout.Space(20);
                        GUILayout.BeginVertical();
                        
                        foreach (var component in entity.GetComponents())
                        {
                            var componentType = component.GetType();
                            GUILayout.Label(componentType.Name);
                            
                            GUILayout.BeginHorizontal();
                            GUILayout.Space(20);
                            GUILayout.BeginVertical();

                            // Only public instance fields are listed; properties and non-public
                            // fields are not shown. Interpolation turns a null field value into an
                            // empty string after the colon.
                            var fields = componentType.GetFields(System.Reflection.BindingFlags.Instance |
                                                                 System.Reflection.BindingFlags.Public);
                            foreach (var field in fields)
                            {
                                GUILayout.Label($"{field.Name}: {field.GetValue(component)}");
                            }

                            GUILayout.EndVertical();
                            GUILayout.EndHorizontal();
                        }
                        
                        GUILayout.EndVertical();
                        GUILayout.EndHorizontal();
                    }
                }

                GUILayout.EndVertical();
                GUILayout.EndHorizontal();
            }
        }
    }
}
