// Stand-in for Steam's stats and achievements (Steamworks.NET's SteamUserStats): no Steam client
// here, so the user's stats and achievements are kept in memory for the run.
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamUserStats
    {
        public static readonly Dictionary<string, int> Stats = new Dictionary<string, int>();
        public static readonly HashSet<string> Achievements = new HashSet<string>();
        private static readonly HashSet<string> stored = new HashSet<string>();

        public static bool RequestCurrentStats() => true;

        public static bool GetStat(string name, out int data) => Stats.TryGetValue(name, out data) || true;

        public static bool SetStat(string name, int data)
        {
            Stats[name] = data;
            return true;
        }

        public static bool SetAchievement(string name) => Achievements.Add(name) || true;

        public static bool StoreStats()
        {
            stored.UnionWith(Achievements);
            return true;
        }
    }
}
