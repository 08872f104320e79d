// Stand-in for the Unity engine's Social API and the Play Games sign-in behind it: the local player is
// signed in at once; achievements are recorded and printed, as the achievements screen would show them.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        static readonly Dictionary<string, double> achievements = new Dictionary<string, double>();

        public static ILocalUser localUser { get; } = new LocalUser();

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            achievements[achievementID] = progress;
            Debug.Log("Achievement " + achievementID + " " + progress + "%");
            callback(true);
        }

        public static void ShowAchievementsUI() =>
            Debug.Log("Achievements: " + (achievements.Count == 0 ? "none" : string.Join(", ", achievements.Select(a => a.Key + " " + a.Value + "%"))));

        internal static void Reset() => achievements.Clear();

        class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                Debug.Log("Signed in as the local player");
                callback(true);
            }
        }
    }
}
