// Stand-in for MvvmCross's binding engine: reflection, conversion and trace helpers its bindings share.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace MvvmCross.Binding
{
    internal static class MvxBindingHelpers
    {
        // The most derived public property of that name (a `new` property hides the base one).
        public static PropertyInfo Property(Type type, string name) =>
            type.GetProperties().FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);

        public static object ConvertTo(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return value.ToString();
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }

        // Adds a handler of any delegate shape that runs the action; returns what removes it.
        public static Action Subscribe(object target, EventInfo eventInfo, Action action)
        {
            var parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            var handler = Expression.Lambda(eventInfo.EventHandlerType, Expression.Invoke(Expression.Constant(action)), parameters).Compile();
            eventInfo.AddEventHandler(target, handler);
            return () => eventInfo.RemoveEventHandler(target, handler);
        }

        public static void Warn(string message) => Console.Error.WriteLine("MvxBind: " + message);
    }
}
