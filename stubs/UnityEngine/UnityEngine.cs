// A plain stand-in for the Unity engine and its game center (Social), with only the members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        public bool activeSelf = true;
        private List<MonoBehaviour> components = new List<MonoBehaviour>();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // Unity logs an error by default when no component has the method; here it is
                // skipped silently.
                if (method != null)
                    method.Invoke(component, null);
            }
        }
    }

    public class Transform
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// Unity keeps euler angles within 0 to 360; here they just add without wrapping.
        /// </summary>
        public void Rotate(Vector3 eulers)
        {
            eulerAngles.x += eulers.x;
            eulerAngles.y += eulers.y;
            eulerAngles.z += eulers.z;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Social
    {
        public static Dictionary<string, double> reported = new Dictionary<string, double>();

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            reported[achievementID] = progress;
            // Always succeeds at once; in Unity the active social platform decides.
            callback(true);
        }
    }

    public class WWW
    {
        private static HttpClient client = new HttpClient();
        private Task request;
        public string error;

        public WWW(string url)
        {
            request = Get(url);
        }
        private async Task Get(string url)
        {
            try
            {
                using (var response = await client.GetAsync(url))
                    if (!response.IsSuccessStatusCode)
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
        public bool isDone { get { return request.IsCompleted; } }
        /// <summary>
        /// Empty, whereas Unity's Dispose aborts a running download.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
