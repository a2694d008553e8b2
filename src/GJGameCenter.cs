/*
 * Sends achievement progress to Unity's Social API by achievement id and logs whether the report
 * succeeded.
 */
using System;
using GJCommon;

[Serializable]
public class GJGameCenter
{
    public static Function additional_gc_initer = null;

    public static void ReportAchievement(string id, int percent)
    {
        UnityEngine.Social.ReportProgress(id, percent, success => UnityEngine.Debug.Log("GJGameCenter.ReportAchievement " + id + ": " + success));
    }

}
