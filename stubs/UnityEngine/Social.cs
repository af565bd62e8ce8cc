// Stand-in for Unity's Social API and the sign-in and leaderboard service behind it (not rebuilt): sign-in
// answers through its callback, reported scores are kept while the program runs, and the leaderboard UI prints them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class LocalUser
    {
        public void Authenticate(Action<bool> callback)
        {
            Console.WriteLine("leaderboard: signed in");
            // Sign-in here always succeeds at once; the real service can answer false.
            callback(true);
        }
    }

    public static class Social
    {
        static readonly List<(string board, long score)> scores = new List<(string, long)>();

        public static LocalUser localUser { get; } = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            scores.Add((board, score));
            Console.WriteLine("leaderboard: " + score + " reported to " + board);
            callback(true);
        }

        public static void ShowLeaderboardUI()
        {
            Console.WriteLine("leaderboard: " + scores.Count + " scores");
            foreach (var entry in scores.OrderByDescending(entry => entry.score))
            {
                Console.WriteLine("  " + entry.board + " " + entry.score);
            }
        }
    }
}
