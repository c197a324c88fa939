/*
 * Lets .NET code build a Java company object through its builder over JNI. Company and its nested
 * Builder each keep a static peer-member table keyed by their own JNI class name, and every call
 * goes through that table. Each builder method converts its managed arguments into JNI argument
 * values and calls the Java method by its "name.signature" key. It then wraps the returned Java
 * object as a managed peer, so calls can be chained until Build returns the Company wrapper. Local
 * references made for strings and maps are deleted in finally blocks, and managed peers passed by
 * handle are kept alive until the call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company']"
	[global::Android.Runtime.Register("io/intercom/android/sdk/Company", DoNotGenerateAcw = true)]
	public class Company : global::Java.Lang.Object
	{
		/// <summary>
		/// Exposes the JNI class handle that _members resolves for this Java class; `new` hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base object's JNI lookups resolve against
		/// this Java class rather than an ancestor's.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType tell the base object which Java class and managed type this
		/// binding level stands for, so calls can be dispatched at the right level.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected Company(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Static, so one table is shared by every Company wrapper and is built when the type is
		/// first initialised.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/Company", typeof(Company));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']"
		[global::Android.Runtime.Register("io/intercom/android/sdk/Company$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Handle of the Builder's own Java class, which is separate from the outer Company
			/// class.
			/// </summary>
			internal static new IntPtr class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference without creating a new Java object.
			/// </summary>
			internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/constructor[@name='Company.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register(".ctor", "()V", "")]
			public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, a Java object already exists for this peer, so
				// creating another one here would leave two Java objects behind one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try
				{
					// Creates the Java object with the no-argument constructor signature "()V".
					// Passing the runtime type lets a managed subclass get its own matching Java
					// class.
					var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
					// The handle must be set before FinishCreateInstance, which runs the
					// constructor on this object's handle; TransferLocalRef hands the local
					// reference to the wrapper.
					SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("()V", this, null);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register("build", "()Lio/intercom/android/sdk/Company;", "")]
			public unsafe global::Binding.Intercom.Android.Company? Build()
			{
				try
				{
					// InvokeAbstractObjectMethod uses virtual dispatch on the Java side, so a Java
					// subclass's override of build runs; null arguments means no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("build.()Lio/intercom/android/sdk/Company;", this, null);
					// TransferLocalRef lets the returned wrapper take over and release the local
					// reference; a zero handle yields null, hence the nullable return type.
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withCompanyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("withCompanyId", "(Ljava/lang/String;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithCompanyId(string? companyId)
			{
				// The Java string is a local reference owned by this method and must be released
				// after the call.
				IntPtr native_companyId = JNIEnv.NewString(companyId);
				try
				{
					// One JNI argument slot on the stack; it lives only for this call, so nothing
					// needs freeing.
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_companyId);
					// The returned handle is the builder Java hands back, which is wrapped below
					// rather than assumed to be this object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withCompanyId.(Ljava/lang/String;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Deleting in finally releases the local reference even when the Java call
					// throws, so repeated calls do not use up the local reference table.
					JNIEnv.DeleteLocalRef(native_companyId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withCreatedAt' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[global::Android.Runtime.Register("withCreatedAt", "(Ljava/lang/Long;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithCreatedAt(global::Java.Lang.Long? createdAt)
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A null Long is passed as a zero handle, meaning Java null; otherwise the
					// peer's existing handle is passed, so no new reference is made and none is
					// deleted.
					__args[0] = new JniArgumentValue(createdAt == null ? IntPtr.Zero : ((global::Java.Lang.Object)createdAt).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withCreatedAt.(Ljava/lang/Long;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Keeps the managed Long from being collected, and its Java reference freed,
					// while the call still uses its handle.
					GC.KeepAlive(createdAt);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withCustomAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register("withCustomAttribute", "(Ljava/lang/String;Ljava/lang/Object;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithCustomAttribute(string? key, global::Java.Lang.Object? attribute)
			{
				// Only the key needs a new Java string; the attribute is passed by its existing
				// handle.
				IntPtr native_key = JNIEnv.NewString(key);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[2];
					__args[0] = new JniArgumentValue(native_key);
					// The attribute must already be a Java object, such as a boxed Java value; a
					// null attribute becomes Java null.
					__args[1] = new JniArgumentValue(attribute == null ? IntPtr.Zero : ((global::Java.Lang.Object)attribute).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withCustomAttribute.(Ljava/lang/String;Ljava/lang/Object;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Both cleanups run on every exit: the key's local reference is released and
					// the attribute peer stays alive until here.
					JNIEnv.DeleteLocalRef(native_key);
					GC.KeepAlive(attribute);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withCustomAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register("withCustomAttributes", "(Ljava/util/Map;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithCustomAttributes(IDictionary<string, object?>? attributes)
			{
				// Converts the dictionary to a local JNI reference to a java.util.Map, which must
				// be released after the call like a string argument.
				IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, object?>.ToLocalJniHandle(attributes);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_attributes);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withCustomAttributes.(Ljava/util/Map;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_attributes);
					// Keeps the dictionary reachable until the Java call has finished using the
					// map handle made from it.
					GC.KeepAlive(attributes);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withMonthlySpend' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[global::Android.Runtime.Register("withMonthlySpend", "(Ljava/lang/Integer;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithMonthlySpend(global::Java.Lang.Integer? monthlySpend)
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// Same null-to-zero-handle rule as WithCreatedAt, here for a Java Integer.
					__args[0] = new JniArgumentValue(monthlySpend == null ? IntPtr.Zero : ((global::Java.Lang.Object)monthlySpend).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withMonthlySpend.(Ljava/lang/Integer;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					GC.KeepAlive(monthlySpend);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("withName", "(Ljava/lang/String;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithName(string? name)
			{
				// Same pattern as WithCompanyId: a local Java string is created, passed, then
				// deleted in finally.
				IntPtr native_name = JNIEnv.NewString(name);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_name);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withName.(Ljava/lang/String;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Company$Builder']/method[@name='withPlan' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("withPlan", "(Ljava/lang/String;)Lio/intercom/android/sdk/Company$Builder;", "")]
			public unsafe global::Binding.Intercom.Android.Company.Builder? WithPlan(string? plan)
			{
				// Plan is marshalled like name: a local string reference is created here and
				// released in the finally block.
				IntPtr native_plan = JNIEnv.NewString(plan);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_plan);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withPlan.(Ljava/lang/String;)Lio/intercom/android/sdk/Company$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.Company.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_plan);
				}
			}

			/// <summary>
			/// Builder's table is keyed by the nested class name with `$`, which is how JNI names
			/// an inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/Company$Builder", typeof(Company.Builder));
		}
	}
}
