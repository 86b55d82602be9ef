/*
 * Draws a debug table of the bundles held by Singletons.BundleManager, with one column per
 * statistic and the columns laid side by side. Each column walks manager.Bundles again on its own,
 * so the rows line up because every column goes through the same collection in the same order
 * within one frame. Entries that are not a BundleLoader get empty cells in the statistic columns.
 * The last column offers a button that calls CleanUp on that loader.
 */
using Loxodon.Framework.Bundles;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BundleDebugTab : IDebugTab
    {
        public string Name => "Bundle";
        public bool IsEnabled => true;
        public int WindowWidth => 600;

        public void RenderPage()
        {
            // With no manager there is nothing to list, so the page shows a notice and returns
            // before any layout group is opened, which keeps the Begin and End calls balanced.
            if (Singletons.BundleManager == null)
            {
                GUILayout.Label("There is no BundleManager yet, therefor there are no bundles to show.");
                return;
            }

            IBundleManager manager = Singletons.BundleManager;
            var bundles = manager.Bundles;
            
            // The horizontal group holds one vertical group per column, and the first label of
            // each vertical group acts as that column's header.
            GUILayout.BeginHorizontal();
            
            GUILayout.BeginVertical();
            GUILayout.Label("Bundle Name");
            foreach (var bundle in manager.Bundles)
            {
                GUILayout.Label(bundle.Value.Name);
            }
            GUILayout.EndVertical();
            
            GUILayout.BeginVertical();
            GUILayout.Label("IsDone");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                // Entries that are not a BundleLoader still get an empty label, so this column has
                // as many rows as the name column.
                GUILayout.Label(cast != null ? cast.IsDone.ToString() : string.Empty);
            }
            GUILayout.EndVertical();

            GUILayout.BeginVertical();
            GUILayout.Label("Progress");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                // The "00%" format multiplies by 100 and pads to two digits, so a Progress of
                // 0.456 shows as "46%" and 0.05 shows as "05%".
                GUILayout.Label(cast != null && cast.LoadResult != null ? cast.LoadResult.Progress.ToString("00%") : string.Empty);
            }
            GUILayout.EndVertical();
            
            GUILayout.BeginVertical();
            GUILayout.Label("RefCount");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                GUILayout.Label(cast != null ? cast.RefCount.ToString() : string.Empty);
            }
            GUILayout.EndVertical();
            
            GUILayout.BeginVertical();
            GUILayout.Label("Loads");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                GUILayout.Label(cast != null ? cast.LoadCount.ToString() : string.Empty);
            }
            GUILayout.EndVertical();

            GUILayout.BeginVertical();
            GUILayout.Label("LoadTime");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                GUILayout.Label(cast != null ? cast.SecondsUntilLoad.ToString() : string.Empty);
            }
            GUILayout.EndVertical();

            GUILayout.BeginVertical();
            GUILayout.Label("CleanUps");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                GUILayout.Label(cast != null ? cast.CleanUpCount.ToString() : string.Empty);
            }
            GUILayout.EndVertical();
            
            GUILayout.BeginVertical();
            GUILayout.Label("Dispose");
            foreach (var bundle in manager.Bundles)
            {
                var cast = bundle.Value as BundleLoader;
                // Because of the && short-circuit, no button is drawn for entries that are not a
                // BundleLoader, so this column gets no placeholder row for them. Button returns
                // true on the frame the click completes, so CleanUp runs once per click.
                if (cast != null && GUILayout.Button("X"))
                {
                    cast.CleanUp();
                }
            }
            GUILayout.EndVertical();
            
            GUILayout.EndHorizontal();
        }
    }
}
