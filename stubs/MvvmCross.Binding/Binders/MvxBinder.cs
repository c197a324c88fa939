// Stand-in for MvvmCross's binding engine: the MvxBind text syntax and the binder that applies it.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target.Construction;

namespace MvvmCross.Binding.Binders
{
    // "Text Prop; Click Command; Checked A.B": target name, then source path (empty or "." is the DataContext
    // itself); no options are known.
    public class MvxBindingDescriptionParser
    {
        public IEnumerable<MvxBindingDescription> Parse(string text)
        {
            var descriptions = new List<MvxBindingDescription>();
            foreach (var part in (text ?? "").Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var space = part.IndexOfAny(new[] { ' ', '\t', '\r', '\n', ',' });
                var targetName = space < 0 ? part : part.Substring(0, space);
                var clauses = (space < 0 ? "" : part.Substring(space)).Split(',');
                if (clauses.Length > 1)
                    throw new FormatException($"Unsupported binding option '{clauses[1].Trim()}' in '{part}'");
                descriptions.Add(new MvxBindingDescription(targetName, clauses[0].Trim()));
            }
            return descriptions;
        }
    }

    // Target bindings come from the IMvxTargetBindingFactoryRegistry in the IoC container; a target name it
    // cannot bind is reported and skipped.
    public class MvxBinder
    {
        public IEnumerable<IMvxUpdateableBinding> Bind(object source, object target, string bindingText) =>
            new MvxBindingDescriptionParser().Parse(bindingText).Select(d => Bind(source, target, d)).Where(b => b != null).ToList();

        public IMvxUpdateableBinding Bind(object source, object target, MvxBindingDescription description)
        {
            if (Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>().TryCreateBinding(target, description.TargetName, out var targetBinding))
                return new MvxFullBinding(source, targetBinding, description);
            MvxBindingHelpers.Warn($"no target binding {description.TargetName} on {target?.GetType().Name}");
            return null;
        }
    }
}
