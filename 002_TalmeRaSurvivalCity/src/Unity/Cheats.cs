/*
 * Supplies the Cheats debug tab, drawn with Unity's immediate-mode GUI. Each RenderPage call lays
 * out buttons that call straight into Singletons.Cheats, plus a Facebook disconnect button shown
 * only while the FacebookConnect preference parses as true. The backend section is delegated to
 * Singletons.BackendCheats.Draw, and its label tells the user those cheats take effect after a
 * restart.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class Cheats : IDebugTab
    {
        public string Name { get { return "Cheats"; } }
        public bool IsEnabled { get { return true; } }
        public int WindowWidth { get { return 600; } }

        /// <summary>
        /// Runs on every GUI event pass. GUILayout.Button returns true only on the pass that
        /// handles the click, so each cheat fires once per click. When Singletons.Cheats is null,
        /// the whole client section is skipped but the backend label is still drawn.
        /// </summary>
        public void RenderPage ()
        {
            if ( Singletons.Cheats != null )
            {
                GUILayout.Label( "Client Cheats: (don't need restart of app)" );
                GUILayout.Space( 10 );

                // Each Begin/EndHorizontal pair puts its buttons on one row. The pairs must stay
                // balanced, or IMGUI layout reports mismatched groups.
                GUILayout.BeginHorizontal();
                {
                    if ( GUILayout.Button( "Activate Buildings Are Invulnerable" ) )
                    {
                        Singletons.Cheats.ActivateBuildingsAreInvulnerable();
                    }
                }
                GUILayout.EndHorizontal();
                GUILayout.Space( 10 );

                GUILayout.BeginHorizontal();
                {
                    if ( GUILayout.Button( "Skip Day" ) )
                    {
                        Singletons.Cheats.CheatSkipDay();
                    }
                }
                GUILayout.EndHorizontal();
                GUILayout.Space( 10 );

                GUILayout.BeginHorizontal();
                {
                    if ( GUILayout.Button( "Win Night" ) )
                    {
                        Singletons.Cheats.WinNight();
                    }

                    if ( GUILayout.Button( "Loose Night" ) )
                    {
                        Singletons.Cheats.LooseNight();
                    }
                }
                GUILayout.EndHorizontal();
                GUILayout.Space( 10 );

                GUILayout.BeginHorizontal();
                {
                    if ( GUILayout.Button( "Get Gold" ) )
                    {
                        Singletons.Cheats.CheatGrantGold();
                    }
                    if ( GUILayout.Button( "Get Resources" ) )
                    {
                        Singletons.Cheats.CheatGrantResources();
                    }
                }
                GUILayout.EndHorizontal();
                GUILayout.Space( 10 );

                GUILayout.BeginHorizontal();
                {
                    if ( GUILayout.Button( "Start Tutorial" ) )
                    {
                        Singletons.Cheats.PlayTutorial();
                    }
                    if ( GUILayout.Button( "Skip Tutorial" ) )
                    {
                        Singletons.Cheats.SkipTutorial();
                    }
                }
                GUILayout.EndHorizontal();


                GUILayout.BeginHorizontal();
                {
                    if ( GUILayout.Button( "Delete Player" ) )
                    {
                        Singletons.Cheats.DeletePlayerAndRestartApp();
                    }
                }
                GUILayout.EndHorizontal();
                GUILayout.Space( 10 );

                GUILayout.BeginHorizontal();
                {
                    // Savepoint numbers 1 and 2 are hard-coded into the two buttons.
                    if ( GUILayout.Button( "Jump to Tutorial Savepoint 1" ) )
                    {
                        Singletons.Cheats.JumpToTutorialSavepointAndRestart( 1 );
                    }

                    if ( GUILayout.Button( "Jump to Tutorial Savepoint 2" ) )
                    {
                        Singletons.Cheats.JumpToTutorialSavepointAndRestart( 2 );
                    }
                }
                GUILayout.EndHorizontal();
                GUILayout.Space( 10 );

                // This is evaluated on each pass, so after Disconnect FB deletes the key the
                // property returns false and the button disappears on the next pass.
                if ( FacebookConnected )
                {
                    GUILayout.BeginHorizontal();
                    {
                        if ( GUILayout.Button( "Disconnect FB" ) )
                        {
                            // Only removes the stored preference; nothing else in this method
                            // reacts to the disconnect.
                            PlayerPrefs.DeleteKey( "FacebookConnect" );
                        }
                    }
                    GUILayout.EndHorizontal();
                }
            }
            GUILayout.Space( 10 );

            GUILayout.Label( "Backend Cheats: (restart the app to apply this cheats. You can execute several cheats before restart)" );
            // Backend cheats draw themselves, so their buttons are defined in the BackendCheats
            // type, not here.
            if ( Singletons.BackendCheats != null )
                Singletons.BackendCheats.Draw();
        }


        /// <summary>
        /// Reads the FacebookConnect string preference with Convert.ToBoolean, which accepts True
        /// or False in any case with surrounding whitespace, so a stored "true" yields true. An
        /// absent key yields false, and any other text throws FormatException.
        /// </summary>
        internal bool FacebookConnected
        {
            get
            {
                if ( PlayerPrefs.HasKey( "FacebookConnect" ) )
                {
                    return System.Convert.ToBoolean( PlayerPrefs.GetString( "FacebookConnect" ) );
                }

                return false;
            }
        }
    }
}
