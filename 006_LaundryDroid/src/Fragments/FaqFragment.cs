/*
 * Shows the FAQ as a web page inside a bottom sheet at 93% of screen height. After the base
 * inflates the layout, OnViewCreated finds the WebView, enables JavaScript, installs the nested
 * client and loads a fixed FAQ address.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Laundry.Core.ViewModels;
using Laundry.Droid.Presenters.Attributes;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Laundry.Droid.Fragments
{
    [MvxDialogFragmentPresentation(AddToBackStack = true, Cancelable = true)]
    public class FaqFragment : BaseBottomSheetFragment<FaqViewModel>
    {

        protected override int FragmentId => Resource.Layout.FragmentFaq;
        protected override float BottomSheetHeight => (float)0.93;

        /// <summary>
        /// WebViewClient that keeps link navigation inside this WebView. Its page start and page
        /// finish overrides only call the base.
        /// </summary>
        public class CustomLoadingWebViewClient : WebViewClient
        {

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
            }

            /// <summary>
            /// The string overload is used by older Android versions; the request overload below
            /// serves newer ones.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                view.LoadUrl(url);
                return false;
            }

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
            {
                view.LoadUrl(request.Url.ToString());
                return false;
            }

        }


        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            WebView myWebView = view.FindViewById<WebView>(Resource.Id.webviewFaq);
            myWebView.Settings.JavaScriptEnabled = true;
            // The client is set before LoadUrl, so links on the first page already go through it.
            myWebView.SetWebViewClient(new CustomLoadingWebViewClient());
            myWebView.LoadUrl("https://service.example/faq/");
        }
    }
}
