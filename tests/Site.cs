/*
 * Starts one application per fixture through the ./serve script on a port found free on loopback,
 * and polls the site until nginx stops answering 502. Construction blocks until then, or throws
 * after two minutes or if the script exits. Dispose signals the script and waits for it before
 * releasing the client.
 */
namespace Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Starts one application through ./serve on a free port, waits until Mono answers, and stops
    /// it and its servers afterwards.
    /// </summary>
    public abstract class Site : IDisposable
    {
        private readonly Process serve;

        protected Site(string app)
        {
            var root = AppContext.BaseDirectory;
            // Walks up from the test binaries' directory, one parent at a time, until a directory
            // holding the serve script is found.
            while (!File.Exists(Path.Combine(root, "serve")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'))!;
            }

            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so serve can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            this.serve = Process.Start(Path.Combine(root, "serve"), $"{app} {port}");
            this.Client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/") };
            // Polls every 500 ms, so up to about 240 attempts before the deadline.
            var deadline = DateTime.Now.AddMinutes(2);
            while (!this.Answers())
            {
                if (DateTime.Now > deadline || this.serve.HasExited)
                {
                    throw new InvalidOperationException($"{app} did not start");
                }

                Thread.Sleep(500);
            }
        }

        public HttpClient Client { get; }

        public void Dispose()
        {
            // SIGTERM lets ./serve stop both of its servers.
            Process.Start("kill", this.serve.Id.ToString()).WaitForExit();
            // Waits for serve itself to exit after kill returns, so its servers are down before
            // the next fixture starts.
            this.serve.WaitForExit();
            this.Client.Dispose();
        }

        private bool Answers()
        {
            try
            {
                // Any status other than 502 counts as started, including 404 or 500.
                using (var answer = this.Client.GetAsync("/").Result)
                {
                    // nginx answers 502 until Mono listens on its socket.
                    return answer.StatusCode != HttpStatusCode.BadGateway;
                }
            }
            catch (AggregateException)
            {
                // A refused connection surfaces from .Result wrapped in an AggregateException and
                // means "not yet".
                return false;
            }
        }
    }

    public class ErrorHandlingSite : Site
    {
        public ErrorHandlingSite() : base("001_ErrorHandling")
        {
        }
    }

    public class WebFormsSite : Site
    {
        public WebFormsSite() : base("002_WebForms")
        {
        }
    }
}
