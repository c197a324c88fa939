/*
 * Binds the Java class io/intercom/android/sdk/Intercom as an abstract managed type that lists the
 * SDK's operations: identified and unidentified login, logout, user updates, event logging, push
 * handling, the messenger and composer, help center, article and carousel display, launcher and
 * in-app message visibility, bottom padding and unread conversation counts. It is abstract and its
 * only constructor wraps a handle, so it can't be built directly, and callers use an instance
 * wrapped from Java. The nested Visibility peer wraps the Java enum Intercom$Visibility and is the
 * argument to both visibility setters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw=true)]
	public abstract partial class Intercom : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom$Visibility", DoNotGenerateAcw=true)]
		public sealed partial class Visibility : global::Java.Lang.Enum {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly can only receive Visibility values and never
			/// create them.
			/// </summary>
			internal Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/Intercom$Visibility", typeof (Visibility));
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Intercom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/Intercom", typeof (Intercom));

		/// <summary>
		/// Every operation from here on is abstract, so a concrete subclass supplies the Java
		/// calls.
		/// </summary>
		public abstract int UnreadConversationCount { get; }

		/// <summary>
		/// AddUnreadConversationCountListener and RemoveUnreadConversationCountListener take the
		/// same listener type, while UnreadConversationCount reads the count directly.
		/// </summary>
		public abstract void AddUnreadConversationCountListener (global::Binding.Intercom.Android.IUnreadConversationCountListener listener);

		public abstract void DisplayArticle (string articleId);

		public abstract void DisplayCarousel (string carouselId);

		/// <summary>
		/// Obsolete without the error flag, so calls still compile but raise a warning; Reset is
		/// marked the same way.
		/// </summary>
		[Obsolete ("deprecated")]
		public abstract void DisplayConversationsList ();

		public abstract void DisplayHelpCenter ();

		public abstract void DisplayHelpCenterCollections (IList<string> collectionIds);

		public abstract void DisplayMessageComposer ();

		public abstract void DisplayMessageComposer (string initialMessage);

		public abstract void DisplayMessenger ();

		public abstract void HandlePushMessage ();

		public abstract void HandlePushMessage (global::Android.App.TaskStackBuilder customStack);

		public abstract void HideIntercom ();

		public abstract void LogEvent (string name);

		/// <summary>
		/// metaData values are typed object, so how each one converts to Java is up to the
		/// implementing class.
		/// </summary>
		public abstract void LogEvent (string name, IDictionary<string, object> metaData);

		/// <summary>
		/// LoginIdentifiedUser takes a Registration peer and LoginUnidentifiedUser takes none;
		/// both, like UpdateUser, take an IIntercomStatusCallback.
		/// </summary>
		public abstract void LoginIdentifiedUser (global::Binding.Intercom.Android.Identity.Registration userRegistration, global::Binding.Intercom.Android.IIntercomStatusCallback intercomStatusCallback);

		public abstract void LoginUnidentifiedUser (global::Binding.Intercom.Android.IIntercomStatusCallback intercomStatusCallback);

		public abstract void Logout ();

		public abstract void RemoveUnreadConversationCountListener (global::Binding.Intercom.Android.IUnreadConversationCountListener listener);

		[Obsolete ("deprecated")]
		public abstract void Reset ();

		public abstract void SetBottomPadding (int bottomPadding);

		public abstract void SetInAppMessageVisibility (global::Binding.Intercom.Android.Intercom.Visibility visibility);

		public abstract void SetLauncherVisibility (global::Binding.Intercom.Android.Intercom.Visibility visibility);

		public abstract void SetUserHash (string userHash);

		public abstract void UpdateUser (global::Binding.Intercom.Android.UserAttributes userAttributes, global::Binding.Intercom.Android.IIntercomStatusCallback intercomStatusCallback);
	}
}
