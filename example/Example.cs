/*
 * Steps a WaitingCircle through up to five Update calls at a fixed 0.02 s frame time, then polls a
 * ping until done, round-trips a progress code through its table form, reports an achievement and
 * prints free memory.
 */
using System;
using System.Threading;
using UnityEngine;

public class Example
{
    public static void Main(string[] args)
    {
        var circleObject = new GameObject();
        var circle = circleObject.AddComponent<WaitingCircle>();
        Time.deltaTime = 0.02f;
        for (int frame = 0; frame < 5 && circleObject.activeSelf; frame++)
            circleObject.SendMessage("Update");
        Console.WriteLine("angle: " + circleObject.transform.eulerAngles.z);
        circle.SetActive(false);
        Console.WriteLine("active: " + circleObject.activeSelf);

        // Expects four arguments (URL, progress code, achievement id, integer); fewer throw
        // IndexOutOfRangeException.
        var ping = new PingGG.Ping(args[0]);
        while (!ping.isDone)
            Thread.Sleep(10);
        Console.WriteLine(ping.HasError ? ping.error : "ok");

        var item = new AchievementsProgressItem();
        if (item.FromGJCode(args[1]))
            Console.WriteLine(new AchievementsProgressItem(item.ToEncode()).ToGJCode());
        GJGameCenter.ReportAchievement(args[2], int.Parse(args[3]));
        Console.WriteLine("memory: " + GJUtils.GetFreeMemory());
    }
}
