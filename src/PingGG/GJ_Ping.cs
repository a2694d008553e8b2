/*
 * Starts a web request to the given address on construction and lets callers poll for its end,
 * keeping only its error text.
 */
using UnityEngine;

namespace PingGG
{
    public class Ping
    {
        public float time = 1f;
        public string error = string.Empty;
        private WWW _www;

        public bool isDone
        {
            get
            {
                if (_www == null)
                    return false;

                // Reports true only on the poll that sees completion: the request is then disposed
                // and nulled, so later polls return false.
                if (_www.isDone)
                {
                    error = _www.error;
                    _www.Dispose();
                    _www = null;
                    return true;
                }

                return false;
            }
        }
        public bool HasError { get { return !string.IsNullOrEmpty(error); } }

        public Ping(string host)
        {
            _www = new WWW(host);
        }

        public void Dispose()
        {
            if (_www != null)
                _www.Dispose();
            _www = null;
        }
    }
}

public class Totals
{
    public int sessions;
    public int paymentsMade;
    public int paidTotal;
}
