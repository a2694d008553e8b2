/*
 * Holds one achievement's progress and converts it to and from a short-keyed dictionary and a
 * colon-separated string of id, state, percent and uploaded flag.
 */
using System.Collections.Generic;
using UniSeks.Utilities;

/** Класс для сохранения состояния ачивок,
 * в процентном выражении - сколько уже собрали от целой.
 */
[System.Serializable]
public class AchievementsProgressItem
{
    public int id; // ID ачивки
    public int state;
    public float percent; // Текущий прогресс выполнения
    public bool uploaded; // Передана ли на сервер

    public AchievementsProgressItem()
    {
    }

    public AchievementsProgressItem(Dictionary<string, object> table)
    {
        id = table.GetInt("id");
        state = table.GetInt("s", state);
        percent = table.GetFloat("p", percent);
        uploaded = table.GetInt("u") == 1;
    }

    public Dictionary<string, object> ToEncode()
    {
        var el = new Dictionary<string, object>();
        el.Add("id", id);
        // Zero state, zero percent and a false uploaded flag are left out, so only id is always
        // written.
        if (state != 0)
            el.Add("s", state);
        if (percent != 0)
            el.Add("p", percent);
        if (uploaded)
            el.Add("u", 1);

        return el;
    }
    public string ToGJCode()
    {
        // For id 5, state 2, percent 0.5 and uploaded this gives "5:2:0.5:1".
        return id + ":" + state + ":" + percent + ":" + (uploaded ? "1" : "0");
    }
    public bool FromGJCode(string s)
    {
        string[] arr = s.Split(':');
        // With fewer than three fields nothing changes; a missing fourth field means not uploaded.
        if (arr.Length < 3)
        {
            UnityEngine.Debug.LogError("AchievementsProgressItem.FromGJCode error: " + s);
            return false;
        }
        id = int.Parse(arr[0]);
        state = int.Parse(arr[1]);
        percent = float.Parse(arr[2]);
        uploaded = arr.Length > 3 && arr[3] == "1";
        return true;
    }
}
