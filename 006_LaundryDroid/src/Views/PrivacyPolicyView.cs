/*
 * Activity that shows a single web page in a WebView with a loading overlay over it. After the
 * view model is set, it inflates the web view layout and wires a nested client that shows the
 * overlay while a page loads and hides it when loading ends. It then starts loading a fixed
 * address.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.AppCompat.App;
using AndroidX.ConstraintLayout.Widget;
using Laundry.Core.ViewModels;
using MvvmCross.Platforms.Android.Views;
using View = Android.Views.View;

namespace Laundry.Droid.Views
{
    [Activity(Label = "")]
    public class PrivacyPolicyView : MvxActivity<PrivacyPolicyViewModel>
    {
        /// <summary>
        /// The loading overlay is handed to the nested WebViewClient, so each page toggles its own.
        /// </summary>
        Android.Webkit.WebView web_view;

        ConstraintLayout constraintLayout;
        protected override void OnViewModelSet()
        {
            SetContentView(Resource.Layout.activity_webview);

            constraintLayout = FindViewById<ConstraintLayout>(Resource.Id.layoutLoading);

            // JavaScript is enabled and the client is installed before LoadUrl, so the first load
            // already drives the overlay.
            web_view = FindViewById<Android.Webkit.WebView>(Resource.Id.web_view);
            web_view.Settings.JavaScriptEnabled = true;
            web_view.SetWebViewClient(new CustomLoadingWebViewClient(constraintLayout));
            web_view.LoadUrl("https://service.example/contrato/politica-de-privacidade");

        }

        public class CustomLoadingWebViewClient : Android.Webkit.WebViewClient
        {
            readonly ConstraintLayout constraintLayout;

            public CustomLoadingWebViewClient(ConstraintLayout constraintLayout) => this.constraintLayout = constraintLayout;

            public override void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                // Every page start, including link navigations, shows the overlay again.
                constraintLayout.Visibility = Android.Views.ViewStates.Visible;
                base.OnPageStarted(view, url, favicon);
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                constraintLayout.Visibility = Android.Views.ViewStates.Gone;
                base.OnPageFinished(view, url);
            }

            /// <summary>
            /// Returning false keeps link navigation inside this WebView instead of handing it to
            /// another app. This string overload is the one older Android versions call.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
            {
                view.LoadUrl(url);
                return false;
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, Android.Webkit.IWebResourceRequest request)
            {
                view.LoadUrl(request.Url.ToString());
                return false;
            }
        }
    }
}
