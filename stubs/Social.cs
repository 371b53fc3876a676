// Stand-in for Unity's social API (UnityEngine.Social, UnityEngine.SocialPlatforms) with the Play
// Games plugin (GooglePlayGames.PlayGamesPlatform) behind it: the sign-in signs the local player in;
// scores, achievements and the leaderboard go to Record. No server is asked.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public class LocalUser
    {
        public bool authenticated;

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Record.Add("signed in");
            callback(authenticated);
        }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        public static readonly LocalUser localUser = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Record.Add("score reported: " + score + " to " + board);
            callback(localUser.authenticated);
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Record.Add("achievement reported: " + achievementID + " at " + progress);
            callback(localUser.authenticated);
        }

        public static void ShowLeaderboardUI()
        {
            Record.Add("leaderboard shown");
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        // Makes Play Games the social platform; here Social is that platform already.
        public static void Activate()
        {
            Record.Add("Play Games activated");
        }
    }
}
