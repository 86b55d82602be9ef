/*
 * Sets or clears the UI context's shared isWindowOpen flag and does nothing else.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WindowUI : MonoBehaviour
    {
        public void OpenWindow()
        {
            var uiContext = UnityContexts.SharedInstance.UI;
                
            uiContext.isWindowOpen = true;
        }
        
        public void CloseWindow()
        {
            var uiContext = UnityContexts.SharedInstance.UI;
            
            uiContext.isWindowOpen = false;
        }
    }
}
