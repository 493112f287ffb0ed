/*
 * Loads a web page in an off-screen WebBrowser control and renders the whole page into a bitmap.
 * LoadPageContext sizes the browser from a ScreenStyle, navigates, and pumps messages until the
 * document is ready or LoadTimeout passes. It then grows the browser to the page's full scroll
 * size and has NativeMethods paint the browser's ActiveX object through the COM IViewObject
 * interface. The bitmap, title and last progress report are kept in static fields, so
 * GetPageCapture only returns data after LoadPageContext has run, and the values are shared by
 * every instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Runtime.InteropServices;
using System.Net;

namespace WebPageCapture
{
    class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000010D-0000-0000-C000-000000000046")]
        private interface IViewObject
        {
            void Draw(
            [MarshalAs(UnmanagedType.U4)] uint dwAspect,
            int lindex,
            IntPtr pvAspect,
            [In] IntPtr ptd,
            IntPtr hdcTargetDev,
            IntPtr hdcDraw,
            [MarshalAs(UnmanagedType.Struct)] ref RECT lprcBounds,
            [In] IntPtr lprcWBounds,
            IntPtr pfnContinue,
            [MarshalAs(UnmanagedType.U4)] uint dwContinue);
        }
        /// <summary>
        /// obj must implement IViewObject. The whole destination, from (0,0) to its width and
        /// height, is cleared to the background colour and then drawn over. An aspect of 1 asks for
        /// the content view, and an index of -1 asks for all of the object.
        /// </summary>
        public static void GetImage(object obj, Image destination, Color backgroundColor)
        {
            using (Graphics g = Graphics.FromImage(destination))
            {
                IntPtr dc = IntPtr.Zero;
                RECT r = new RECT();
                r.Right = destination.Width;
                r.Bottom = destination.Height;
                g.Clear(backgroundColor);
                try
                {
                    dc = g.GetHdc();
                    IViewObject vo = obj as IViewObject;
                    vo.Draw(1, -1, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, dc, ref r, IntPtr.Zero, IntPtr.Zero, 0);
                }
                finally
                {
                    // The HDC is released in finally because the Graphics object cannot be used or
                    // disposed properly while its device context is still held.
                    if (dc != IntPtr.Zero)
                        g.ReleaseHdc(dc);
                }
            }
        }
    }
    class mWebControl
    {
        /// <summary>
        /// Only the latest valid progress report is kept, as a copy, so other code can poll how far
        /// loading has got.
        /// </summary>
        public static WebBrowserProgressChangedEventArgs WebBrowserProgress = null;
        private static Bitmap result = null;
        /// <summary>
        /// 网页标题
        /// </summary>
        public static string PageTitle = string.Empty;
        /// <summary>
        /// 网页加载超时(毫秒)
        /// </summary>
        public static int LoadTimeout = 30000;
        /// <summary>
        /// 是否含有协议名
        /// </summary>
        /// <param name="URL">含有协议名的网址,如'http://www.microsoft.com'</param>
        /// <returns>是:True;否:False</returns>
        public bool IsHaveProtocol(string URL)
        {
            ///匹配以任何协议开头的网址
            Regex re = new Regex(@"^[A-z]+://");
            return re.IsMatch(URL);
        }
        /// <summary>
        /// 测试网址是否存在
        /// </summary>
        /// <param name="url">含有协议名的网址,如'http://www.microsoft.com'</param>
        /// <returns>存在:True;不存在:False</returns>
        public bool IsURLEnable(string url)
        {
            try
            {
                // Sends a HEAD request without following redirects. A failed connection or an
                // error status surfaces as an exception and gives false. A URL that is not HTTP
                // makes the cast null, and the resulting exception also gives false.
                HttpWebRequest Myrq;
                Myrq = WebRequest.Create(url) as HttpWebRequest;
                Myrq.Method = "HEAD";
                Myrq.AllowAutoRedirect = false;
                Myrq.KeepAlive = false;
                Myrq.UserAgent = @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 6.0; SLCC1; .NET CLR 2.0.50727; Media Center PC 5.0; .NET CLR 3.0.04506; InfoPath.2; .NET CLR 3.5.21022; CIBA)";
                using (Myrq.GetResponse()) { }
                Myrq.Abort();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 解析网页为位图对象
        /// </summary>
        /// <param name="url">待解析的网页</param>
        /// <param name="ss">设定的返回图片宽高值</param>
        /// <param name="BackgroundColor">设定的返回图片背景色</param>
        public void LoadPageContext(string url, ScreenStyle ss,Color BackgroundColor)
        {
            WebBrowser webBrowser = new WebBrowser();
            switch (ss)
            {
                case ScreenStyle.AutoScreen:
                    // The fixed sizes below use the same 50 and 100 pixel margins as this one, for
                    // example 1024 − 50 = 974 and 768 − 100 = 668.
                    webBrowser.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width - 50, Screen.PrimaryScreen.WorkingArea.Height - 100);
                    break;
                case ScreenStyle._1024x768:
                    webBrowser.Size = new Size(974, 668);
                    break;
                case ScreenStyle._1280x800:
                    webBrowser.Size = new Size(1230, 700);
                    break;
            }
            webBrowser.ScrollBarsEnabled = false;
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.AllowWebBrowserDrop = false;
            webBrowser.WebBrowserShortcutsEnabled = false;
            webBrowser.IsWebBrowserContextMenuEnabled = false;
            webBrowser.ProgressChanged += delegate(object sender, WebBrowserProgressChangedEventArgs e)
            {
                if (e.CurrentProgress > 0 && e.MaximumProgress >= e.CurrentProgress)
                    mWebControl.WebBrowserProgress = new WebBrowserProgressChangedEventArgs(e.CurrentProgress, e.MaximumProgress);
            };
            // Cancelling new-window requests keeps pop-ups from opening outside the hidden
            // browser.
            webBrowser.NewWindow += delegate(object sender, CancelEventArgs e)
            {
                e.Cancel = true;
            };
            webBrowser.Navigate(url);
            DateTime deadline = DateTime.Now.AddMilliseconds(LoadTimeout);
            // The WebBrowser needs the message loop to make progress, so DoEvents is pumped every
            // 100 ms. Loading counts as finished only when the state is Complete and a document
            // with a body and inner HTML exists.
            while (webBrowser.ReadyState != WebBrowserReadyState.Complete || webBrowser.Document == null || webBrowser.Document.Body == null || webBrowser.Document.Body.InnerHtml == null)
            {
                if (DateTime.Now > deadline)
                {
                    // On timeout the browser is disposed and result keeps whatever bitmap an
                    // earlier call left.
                    webBrowser.Dispose();
                    throw new TimeoutException("网页加载超时，或该网页无法截图。");
                }
                Application.DoEvents();
                Thread.Sleep(100);
            }
            mWebControl.PageTitle = webBrowser.Document.Title;
            /// 为截取到整个DOM对象，需将滚动返回顶部
            webBrowser.Document.Window.ScrollTo(0, 0);
            Size MyOriginalSize = webBrowser.Size;
            Size DocumentBodySize = webBrowser.Document.Body.ScrollRectangle.Size;
            // Each dimension takes the larger of the page and the browser: a 974×668 browser
            // showing a 974×3000 page gives 974×3000, and an 800×500 page stays 974×668.
            DocumentBodySize = new Size(DocumentBodySize.Width > MyOriginalSize.Width ? DocumentBodySize.Width :
                MyOriginalSize.Width, DocumentBodySize.Height > MyOriginalSize.Height ? DocumentBodySize.Height :
                MyOriginalSize.Height);
            webBrowser.Size = DocumentBodySize;
            result = new Bitmap(DocumentBodySize.Width, DocumentBodySize.Height);
            NativeMethods.GetImage(webBrowser.ActiveXInstance, result, BackgroundColor);
            // The loaded document is blanked before the control is disposed.
            webBrowser.Document.Write(string.Empty);
            webBrowser.Dispose();
            webBrowser = null;
        }

        /// <summary>
        /// Returns null until a LoadPageContext call has succeeded, and otherwise returns the same
        /// shared bitmap from the latest success.
        /// </summary>
        public System.Drawing.Image GetPageCapture()
        {
            return result;
        }
        #region [ 支持枚举 ]
        public enum ScreenStyle
        {
            AutoScreen=0,
            _1024x768=1,
            _1280x800=2
        }
        #endregion
    }
}
