/*
 * Lets .NET event handlers receive callbacks from the Java article web view listener. A Java peer
 * of the "mono/..." class is created in the constructor, and each listener call on it reaches the
 * method of the same name here. That method raises the matching EventHandler with the stored
 * sender and a new EventArgs. __IsEmpty reports when all four handlers are gone.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Intercom.Android.Sdk.Articles
{
    [Register("mono/io/intercom/android/sdk/articles/ArticleWebViewListenerImplementor")]
    sealed class IArticleWebViewListenerImplementor
        : Java.Lang.Object, IArticleWebViewListener
    {
        /// <summary>
        /// The object reported as sender to every handler; set once in the constructor.
        /// </summary>
        object sender;

        /// <summary>
        /// The base constructor creates the Java peer before the body runs, and
        /// FinishCreateInstance then completes construction on that handle.
        /// </summary>
        public IArticleWebViewListenerImplementor(object sender)
            : base(
                JNIEnv.StartCreateInstance("mono/io/intercom/android/sdk/articles/ArticleWebViewListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)(this)).Handle, "()V");
            this.sender = sender;
        }

        public EventHandler ArticleNotFoundHandler;
        public void ArticleNotFound()
        {
            // Copying the delegate first means that a handler removed between the null check and
            // the call cannot cause a null reference.
            var __h = ArticleNotFoundHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler OnArticleFinishedLoadingHandler;
        public void OnArticleFinishedLoading()
        {
            var __h = OnArticleFinishedLoadingHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler OnArticleLoadingErrorHandler;
        public void OnArticleLoadingError()
        {
            var __h = OnArticleLoadingErrorHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public EventHandler OnArticleStartedLoadingHandler;
        public void OnArticleStartedLoading()
        {
            var __h = OnArticleStartedLoadingHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        /// <summary>
        /// True only when all four handlers are null, so a caller can detect that this listener no
        /// longer forwards anything.
        /// </summary>
        internal static bool __IsEmpty(IArticleWebViewListenerImplementor value)
        {
            return value.ArticleNotFoundHandler == null && value.OnArticleFinishedLoadingHandler == null && value.OnArticleLoadingErrorHandler == null && value.OnArticleStartedLoadingHandler == null;
        }
    }
}
