// Stand-in for the Unity Ads service: it shows no video and calls no network.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        /// <summary>What the next ad ends with; only a test sets it. Each Show puts it back to Finished.</summary>
        public static ShowResult nextResult = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode) => initialized = true;

        public static bool IsReady(string placementId) => initialized;

        public static void Show(string placementId, ShowOptions options)
        {
            var result = nextResult;
            nextResult = ShowResult.Finished;
            options.resultCallback?.Invoke(result);
        }
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }
}
