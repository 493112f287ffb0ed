/*
 * Exercises mWebControl against loopback servers: protocol detection, and reachability against an
 * HttpListener answering 200 only at the root. Also checks that a load ends in TimeoutException
 * when the connection is accepted but never answered.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace WebPageCapture.Tests
{
    public class mWebControlTests
    {
        private readonly mWebControl webControl = new mWebControl();

        [Fact]
        public void IsHaveProtocol_TellsAddressesWithAndWithoutProtocol()
        {
            Assert.True(webControl.IsHaveProtocol("http://127.0.0.1/"));
            Assert.False(webControl.IsHaveProtocol("127.0.0.1/"));
        }

        [Fact]
        public void IsURLEnable_TrueOnlyForAPageThatAnswers()
        {
            int port = FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                // Serves exactly the two requests made below, one per IsURLEnable call.
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.StatusCode = context.Request.Url.AbsolutePath == "/" ? 200 : 404;
                    context.Response.Close();
                }
            });
            try
            {
                Assert.True(webControl.IsURLEnable("http://127.0.0.1:" + port + "/"));
                Assert.False(webControl.IsURLEnable("http://127.0.0.1:" + port + "/missing"));
            }
            finally
            {
                listener.Close();
            }
            // A freshly released port has nothing listening, so the connection is refused and the
            // check must be false.
            Assert.False(webControl.IsURLEnable("http://127.0.0.1:" + FreePort() + "/"));
        }

        [Fact]
        public void LoadPageContext_GivesUpWhenThePageNeverCompletes()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            // LoadTimeout is static, so this short value stays in effect for later uses in the
            // same process.
            mWebControl.LoadTimeout = 1000;
            try
            {
                Task load = Task.Run(() => webControl.LoadPageContext("http://" + silent.LocalEndpoint + "/", mWebControl.ScreenStyle._1024x768, Color.White));
                // WaitAny returns 0 only if the load ends within 10000 ms, else -1.
                Assert.Equal(0, Task.WaitAny(new[] { load }, 10000));
                // Task.Run wraps the thrown exception in an AggregateException; InnerException is
                // the one LoadPageContext threw.
                Assert.IsType<TimeoutException>(load.Exception.InnerException);
            }
            finally
            {
                silent.Stop();
            }
        }

        /// <summary>
        /// Port 0 lets the OS choose a free port; the probe stops at once, keeping only the number.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
