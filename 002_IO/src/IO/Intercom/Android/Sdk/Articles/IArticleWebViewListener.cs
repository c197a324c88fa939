/*
 * Declares the managed form of the Java listener
 * io/intercom/android/sdk/articles/ArticleWebViewListener, whose four callbacks take no arguments
 * and return nothing, as their ()V signatures show. Each Register attribute pairs a Java method
 * name with a handler getter on IArticleWebViewListenerInvoker in assembly
 * Binding.Intercom.Android.Base, and the runtime routes Java calls through that getter into a
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Articles {
	[Register ("io/intercom/android/sdk/articles/ArticleWebViewListener", "", "IO.Intercom.Android.Sdk.Articles.IArticleWebViewListenerInvoker")]
	public partial interface IArticleWebViewListener : IJavaObject, IJavaPeerable {
		[Register ("articleNotFound", "()V", "GetArticleNotFoundHandler:IO.Intercom.Android.Sdk.Articles.IArticleWebViewListenerInvoker, Binding.Intercom.Android.Base")]
		void ArticleNotFound ();

		[Register ("onArticleFinishedLoading", "()V", "GetOnArticleFinishedLoadingHandler:IO.Intercom.Android.Sdk.Articles.IArticleWebViewListenerInvoker, Binding.Intercom.Android.Base")]
		void OnArticleFinishedLoading ();

		[Register ("onArticleLoadingError", "()V", "GetOnArticleLoadingErrorHandler:IO.Intercom.Android.Sdk.Articles.IArticleWebViewListenerInvoker, Binding.Intercom.Android.Base")]
		void OnArticleLoadingError ();

		[Register ("onArticleStartedLoading", "()V", "GetOnArticleStartedLoadingHandler:IO.Intercom.Android.Sdk.Articles.IArticleWebViewListenerInvoker, Binding.Intercom.Android.Base")]
		void OnArticleStartedLoading ();
	}
}
