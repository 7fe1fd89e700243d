// Stand-in for UnityEngine.WWW: a real HTTP request (GET, or POST of a form) whose answer arrives while frames run.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : YieldInstruction, IDisposable
    {
        private static readonly HttpClient Client = new HttpClient();

        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private volatile bool _done;
        private byte[] _bytes;
        private string _error;

        public string url { get; private set; }

        /// <summary>Starts a GET of the address.</summary>
        public WWW(string url) : this(url, (HttpContent)null)
        {
        }

        /// <summary>Starts a POST of the form's fields to the address.</summary>
        public WWW(string url, WWWForm form) : this(url, form.Content())
        {
        }

        private WWW(string url, HttpContent content)
        {
            this.url = url;
            Interlocked.Increment(ref Engine.webRequestsInFlight);
            Task.Run(() => Fetch(content));
        }

        private async Task Fetch(HttpContent content)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(content == null ? HttpMethod.Get : HttpMethod.Post, url);
                request.Content = content;
                using (HttpResponseMessage response = await Client.SendAsync(request, _cancel.Token))
                {
                    _bytes = await response.Content.ReadAsByteArrayAsync(_cancel.Token);
                    if (!response.IsSuccessStatusCode)
                    {
                        _error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                _error = e is OperationCanceledException ? "Request aborted" : e.Message;
                _bytes = new byte[0];
            }
            finally
            {
                Interlocked.Decrement(ref Engine.webRequestsInFlight);
                _done = true;
            }
        }

        /// <summary>True once the answer (or the failure) has arrived.</summary>
        public bool isDone
        {
            get { return _done; }
        }

        /// <summary>Null on success; else the HTTP status and reason, or why the request failed.</summary>
        public string error
        {
            get { return _done ? _error : null; }
        }

        /// <summary>The answer's body; empty until it has arrived.</summary>
        public byte[] bytes
        {
            get { return _done ? _bytes : new byte[0]; }
        }

        /// <summary>The answer's body read as UTF-8; empty until it has arrived.</summary>
        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        /// <summary>The answer's body as a bundle of assets (nothing is unpacked).</summary>
        public AssetBundle assetBundle
        {
            get { return new AssetBundle { name = url }; }
        }

        /// <summary>Gives the request up if it has not finished.</summary>
        public void Dispose()
        {
            if (!_done)
            {
                _cancel.Cancel();
            }
        }
    }
}
