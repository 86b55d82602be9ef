/*
 * Provides an in-game debug window with tabs. Start builds one instance of every concrete, enabled
 * IDebugTab found by reflection. Update opens the window after a long press in the bottom-right
 * corner. OnGUI draws a 600 by 400 window whose tab buttons pick which page RenderOpenPage draws.
 * Open can show the window directly, and the X button hides it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DebugGUI : MonoBehaviour, IDebugGUI
    {
        /// <summary>
        /// Seconds the corner press must last. The check is strictly greater, so at 60 frames per
        /// second the default 2.0 needs about 121 frames.
        /// </summary>
        public float OpenDebugPressTime = 2.0f;

        private bool isOpen = false;
        private List<IDebugTab> debugTabs = new List<IDebugTab>();
        private IDebugTab selectedDebugTab;
        private float totalPress = 0.0f;

        private Vector2 scrollPosition;

        public void Open()
        {
            isOpen = true;
        }

        private void Start()
        {
            var type = typeof( IDebugTab );
            // Interfaces count as abstract, so the !IsAbstract filter drops IDebugTab itself.
            // Every remaining type needs a parameterless constructor for Activator.CreateInstance.
            debugTabs = System.AppDomain.CurrentDomain.GetAssemblies().SelectMany( s => s.GetTypes() ).Where( p => type.IsAssignableFrom( p ) ).Where( t => !t.IsAbstract ).Select( t => (IDebugTab)System.Activator.CreateInstance( t ) ).Where( i => i.IsEnabled ).ToList();
            // Assumes at least one tab is enabled; an empty list makes this index throw.
            selectedDebugTab = debugTabs[0];
        }

        private void Update()
        {
            if ( UnityEngine.Input.touchCount > 0 )
            {
                var touch = UnityEngine.Input.GetTouch( 0 );

                if ( touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary )
                {
                    // Positions are normalised to 0..1 with y measured from the bottom, so the
                    // zone is the bottom-right corner. Touches use the last 10 percent of the
                    // screen and the mouse uses the last 5 percent.
                    var pos = new Vector2( touch.position.x / Screen.width, touch.position.y / Screen.height );
                    if ( pos.x > 0.9f && pos.y < 0.1f )
                    {
                        totalPress += Time.deltaTime;
                    }
                    else
                    {
                        totalPress = 0f;
                    }
                }
                else
                {
                    // Began, Ended and Canceled touches reset the timer, so the press must be held
                    // continuously.
                    totalPress = 0f;
                }
            }
            else if ( UnityEngine.Input.GetMouseButton( 0 ) )
            {
                var pos = new Vector2( UnityEngine.Input.mousePosition.x / Screen.width, UnityEngine.Input.mousePosition.y / Screen.height );

                if ( pos.x > 0.95f && pos.y < 0.05f )
                {
                    totalPress += Time.deltaTime;
                }
                else
                {
                    totalPress = 0f;
                }
            }
            else
            {
                totalPress = 0f;
            }

            if ( totalPress > OpenDebugPressTime )
            {
                isOpen = true;
            }
        }

        private void OnGUI()
        {
            // Scale factors never drop below 1. On a 1920 by 1080 screen they are 3.2 and 2.7,
            // stretching the 600 by 400 window to fill the screen, while smaller screens keep it
            // unscaled.
            float xMatrix = Mathf.Clamp( Screen.width / 600f, 1.0f, float.MaxValue );
            float yMatrix = Mathf.Clamp( Screen.height / 400f, 1.0f, float.MaxValue );

            GUI.matrix = Matrix4x4.Scale( new Vector3( xMatrix, yMatrix, 1.0f ) );

            if ( isOpen )
            {
                GUI.Window( 0, new Rect( 0, 0, 600, 400 ), OnWindowGUI, "DebugUI" );

                var eventSystemType = typeof( EventSystem );
                // Sets EventSystem's private m_HasFocus field by reflection on every GUI pass
                // while the window is open; the X button clears it again.
                var hasFocus = eventSystemType.GetField( "m_HasFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );
                hasFocus.SetValue( EventSystem.current, true );
            }
        }

        private void OnWindowGUI( int id )
        {
            RenderTabs();
            RenderOpenPage();
        }

        private void RenderTabs()
        {
            GUILayout.BeginHorizontal();
            {
                if ( GUILayout.Button( "X" ) )
                {
                    isOpen = false;

                    var eventSystemType = typeof( UnityEngine.EventSystems.EventSystem );
                    var hasFocus = eventSystemType.GetField( "m_HasFocus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );
                    hasFocus.SetValue( UnityEngine.EventSystems.EventSystem.current, false );
                }

                foreach ( var tab in debugTabs )
                {
                    if ( GUILayout.Button( tab.Name ) )
                    {
                        selectedDebugTab = tab;
                    }
                }
            }
            GUILayout.EndHorizontal();
        }

        private void RenderOpenPage()
        {
            scrollPosition = GUILayout.BeginScrollView( scrollPosition );
            selectedDebugTab.RenderPage();
            GUILayout.EndScrollView();
        }
    }
}
