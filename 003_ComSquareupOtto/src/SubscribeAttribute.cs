/*
 * Maps the Java annotation com.squareup.otto.Subscribe onto a parameterless .NET attribute.
 */
using System;
using Android.Runtime;

namespace Com.Squareup.Otto
{
    [Annotation("com.squareup.otto.Subscribe")]
    public class SubscribeAttribute : Attribute
    {
        public SubscribeAttribute()
        {
        }
    }
}
