/*
 * Maps the Java annotation com.squareup.otto.Produce onto a .NET attribute.
 */
using System;
using Android.Runtime;

namespace Com.Squareup.Otto
{
    [Annotation("com.squareup.otto.Produce")]
    public class ProduceAttribute : Attribute
    {
        public ProduceAttribute()
        {
        }
    }
}
