/*
 * Checks the progress item's table and colon-separated forms, the circle's turn per Update, pings
 * against a local listener, free memory, and reporting through the stub's Social record.
 * Time.deltaTime and Social.reported are static, so their values carry over between tests.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void ProgressTable()
    {
        var item = new AchievementsProgressItem();
        item.id = 5;
        Assert.Equal(new[] { "id" }, item.ToEncode().Keys);

        // Values are boxed long and double, so this checks conversion into the item's fields;
        // absent keys leave state 0 and uploaded false.
        item = new AchievementsProgressItem(new Dictionary<string, object> { { "id", 5L }, { "p", 0.5 } });
        Assert.Equal(5, item.id);
        Assert.Equal(0, item.state);
        Assert.Equal(0.5f, item.percent);
        Assert.False(item.uploaded);
    }

    [Fact]
    public void GJCode()
    {
        var item = new AchievementsProgressItem();
        // Four colon-separated fields round-trip; three are accepted with uploaded false, two are
        // rejected.
        Assert.True(item.FromGJCode("5:2:0.5:1"));
        Assert.Equal("5:2:0.5:1", item.ToGJCode());
        Assert.True(item.FromGJCode("5:2:0.5"));
        Assert.False(item.uploaded);
        Assert.False(item.FromGJCode("5:2"));
    }

    [Fact]
    public void WaitingCircleTurns()
    {
        var circleObject = new GameObject();
        var circle = circleObject.AddComponent<WaitingCircle>();
        Time.deltaTime = 0.5f;
        circleObject.SendMessage("Update");
        // A 0.5 s frame giving 50 degrees means the circle turns 100 degrees per second of frame
        // time.
        Assert.Equal(50f, circleObject.transform.eulerAngles.z);
        circle.SetActive(false);
        Assert.False(circleObject.activeSelf);
    }

    [Fact]
    public void Ping()
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8765/");
        listener.Start();
        // Answers a single request by closing the response, which sends status 200.
        listener.BeginGetContext(result => listener.EndGetContext(result).Response.Close(), null);
        var ping = new PingGG.Ping("http://127.0.0.1:8765/");
        while (!ping.isDone)
            Thread.Sleep(10);
        Assert.False(ping.HasError);
        Assert.False(ping.isDone);

        // With the listener stopped the connection is refused, so the ping must end with an error.
        listener.Stop();
        ping = new PingGG.Ping("http://127.0.0.1:8765/");
        while (!ping.isDone)
            Thread.Sleep(10);
        Assert.True(ping.HasError);

        ping = new PingGG.Ping("http://127.0.0.1:8765/");
        ping.Dispose();
        Thread.Sleep(100);
        Assert.False(ping.isDone);
    }

    [Fact]
    public void FreeMemory()
    {
        Assert.True(GJUtils.GetFreeMemory() > 0);
    }

    [Fact]
    public void ReportAchievement()
    {
        GJGameCenter.ReportAchievement("first_win", 40);
        Assert.Equal(40, Social.reported["first_win"]);
    }
}
