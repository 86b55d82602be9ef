// Stand-in for MasterAudio (DarkTonic.MasterAudio): muting and unmuting playlists does nothing, and
// nothing plays.
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    /// <summary>The sound manager: playlists that can be muted.</summary>
    public class MasterAudio : MonoBehaviour
    {
        public static void MutePlaylist(string playlistControllerName)
        {
        }

        public static void UnmutePlaylist(string playlistControllerName)
        {
        }
    }
}
