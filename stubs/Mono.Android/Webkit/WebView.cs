// Stand-in for Android.Webkit: a WebView records the URL it loads and runs its client's page
// started/finished callbacks on the main looper; nothing is fetched or rendered.
using System;
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }

        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());
    }

    public class WebView : View
    {
        WebViewClient client = new WebViewClient();

        public WebView(Context context) : base(context) { }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void LoadUrl(string url)
        {
            Url = url;
            Device.Print("WEB: " + url);
            var handler = new Handler(Looper.MainLooper);
            handler.Post(() => client.OnPageStarted(this, url, null));
            handler.Post(() => client.OnPageFinished(this, url));
        }
    }
}

namespace Android.Net
{
    /// <summary>
    /// Has no members here, unlike Android's Uri, which parses URIs and exposes their parts.
    /// </summary>
    public abstract class Uri : Java.Lang.Object
    {
    }
}

namespace Android.Provider
{
    /// <summary>
    /// Empty here, whereas Android's Settings holds the System, Secure and Global setting classes.
    /// </summary>
    public static class Settings
    {
    }
}
