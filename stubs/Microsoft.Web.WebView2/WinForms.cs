// Stand-in for the WebView2 WinForms control (the browser runtime exists only on Windows): a control that hosts
// the stand-in CoreWebView2 and raises its navigation events on the UI thread; it draws only its background.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public double ZoomFactor { get; set; } = 1;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>The current address; setting it navigates there.</summary>
        public Uri Source
        {
            get { return CoreWebView2 == null ? null : new Uri(CoreWebView2.Source); }
            set { CoreWebView2.Navigate(value.ToString()); }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(this);
            return Task.FromResult(0);
        }

        public void Stop()
        {
            CoreWebView2?.Stop();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void RaiseNavigationCompleted(CancellationToken navigation)
        {
            Action raise = () =>
            {
                if (!navigation.IsCancellationRequested) NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
            };
            if (IsDisposed) return;
            try
            {
                BeginInvoke(raise);
            }
            catch (InvalidOperationException)
            {
                // the window is gone
            }
        }
    }
}
