// Stand-in for MasterAudio (DarkTonic.MasterAudio): remembers which playlists are muted and plays
// nothing.
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    /// <summary>The sound manager: playlists that can be muted.</summary>
    public class MasterAudio : MonoBehaviour
    {
        static readonly HashSet<string> mutedPlaylists = new HashSet<string>();

        public static void MutePlaylist(string playlistControllerName)
        {
            mutedPlaylists.Add(playlistControllerName);
        }

        public static void UnmutePlaylist(string playlistControllerName)
        {
            mutedPlaylists.Remove(playlistControllerName);
        }

        /// <summary>Whether the object is a prefab asset rather than a scene object; never here.</summary>
        public static bool IsPrefab(Object target)
        {
            return false;
        }
    }
}
