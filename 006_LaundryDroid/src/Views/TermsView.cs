/*
 * Activity that shows a single web page in a WebView with a loading overlay over it. Once the view
 * model is set, it inflates the web view layout and installs a nested client that shows the
 * overlay when a page starts loading and hides it when loading ends. It then loads a fixed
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
    public class TermsView : MvxActivity<TermsViewModel>
    {
        Android.Webkit.WebView web_view;

        /// <summary>
        /// Handed to the nested client, which toggles it as this page's loads start and finish.
        /// </summary>
        ConstraintLayout constraintLayout;
        protected override void OnViewModelSet()
        {
            // The layout must contain both layoutLoading and web_view, which are looked up next.
            SetContentView(Resource.Layout.activity_webview);

            constraintLayout = FindViewById<ConstraintLayout>(Resource.Id.layoutLoading);

            web_view = FindViewById<Android.Webkit.WebView>(Resource.Id.web_view);
            web_view.Settings.JavaScriptEnabled = true;
            web_view.SetWebViewClient(new CustomLoadingWebViewClient(constraintLayout));
            web_view.LoadUrl("https://service.example/termos/");
        }

        public class CustomLoadingWebViewClient : Android.Webkit.WebViewClient
        {
            readonly ConstraintLayout constraintLayout;

            public CustomLoadingWebViewClient(ConstraintLayout constraintLayout) => this.constraintLayout = constraintLayout;

            public override void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                constraintLayout.Visibility = Android.Views.ViewStates.Visible;
                base.OnPageStarted(view, url, favicon);
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                // Fires when a load ends, hiding the overlay until the next page starts.
                constraintLayout.Visibility = Android.Views.ViewStates.Gone;
                base.OnPageFinished(view, url);
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
            {
                view.LoadUrl(url);
                return false;
            }

            /// <summary>
            /// The request overload, used on API 24 and later, takes the address from the request
            /// and likewise keeps navigation inside the view.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, Android.Webkit.IWebResourceRequest request)
            {
                view.LoadUrl(request.Url.ToString());
                return false;
            }
        }
    }
}
