/*
 * Status callback for the Intercom binding whose success and failure handlers do nothing, so
 * outcomes are ignored.
 */
using System;
using Android.Views;
using Binding.Intercom.Android;
using Java.Lang;

namespace Laundry.Droid.Helpers
{
    class IntercomStatusCallback : Java.Lang.Object, IIntercomStatusCallback
    {
        public void OnFailure(IntercomError intercomError)
        {
        }

        public void OnSuccess()
        {
        }
    }
}
