// Stand-in for Steam's stats and achievements (Steamworks.NET's SteamUserStats): no Steam client
// here, so the user's stats and achievements are kept in memory for the run.
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamUserStats
    {
        public static readonly Dictionary<string, int> Stats = new Dictionary<string, int>();
        public static readonly HashSet<string> Achievements = new HashSet<string>();

        public static bool RequestCurrentStats() => true;

        /// <summary>A stat never set reads 0, as a new user's does.</summary>
        public static bool GetStat(string name, out int data)
        {
            Stats.TryGetValue(name, out data);
            return true;
        }

        public static bool SetStat(string name, int data)
        {
            Stats[name] = data;
            return true;
        }

        public static bool SetAchievement(string name)
        {
            Achievements.Add(name);
            return true;
        }

        public static bool StoreStats() => true;
    }
}
