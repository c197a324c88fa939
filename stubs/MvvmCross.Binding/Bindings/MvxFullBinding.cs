// Stand-in for MvvmCross's binding engine: one binding from a source path of the DataContext to a target binding.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Binding.Bindings
{
    public interface IMvxUpdateableBinding : IDisposable
    {
        object DataContext { get; set; }
    }

    /// <summary>
    /// Only target name, path and mode are kept here; MvvmCross descriptions also carry a
    /// converter, a converter parameter and a fallback value.
    /// </summary>
    public class MvxBindingDescription
    {
        public MvxBindingDescription(string targetName, string sourcePath, MvxBindingMode mode = MvxBindingMode.Default)
        {
            TargetName = targetName;
            SourcePath = sourcePath;
            Mode = mode;
        }

        public string TargetName { get; }
        public string SourcePath { get; }
        public MvxBindingMode Mode { get; }
    }

    // Observes every segment of the path through INotifyPropertyChanged and pushes the value to the target;
    // for TwoWay it writes the target's changes back into the last segment's property.
    internal class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly IMvxTargetBinding _target;
        private readonly string[] _path;
        private readonly MvxBindingMode _mode;
        private readonly List<Action> _unsubscribes = new List<Action>();
        private object _dataContext;
        private bool _updatingTarget;

        public MvxFullBinding(object source, IMvxTargetBinding target, MvxBindingDescription description)
        {
            _target = target;
            var path = description.SourcePath?.Trim();
            _path = string.IsNullOrEmpty(path) || path == "." ? new string[0] : path.Split('.');
            _mode = description.Mode == MvxBindingMode.Default ? target.DefaultMode : description.Mode;
            DataContext = source;
            _target.ValueChanged += OnTargetValueChanged;
            _target.SubscribeToEvents();
        }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                OnSourceChanged();
            }
        }

        private void OnSourceChanged()
        {
            Unsubscribe();
            var item = _dataContext;
            for (var i = 0; i < _path.Length && item != null; i++)
            {
                if (item is INotifyPropertyChanged notifier)
                {
                    var name = _path[i];
                    PropertyChangedEventHandler handler = (s, e) =>
                    {
                        if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                            OnSourceChanged();
                    };
                    notifier.PropertyChanged += handler;
                    _unsubscribes.Add(() => notifier.PropertyChanged -= handler);
                }
                item = MvxBindingHelpers.Property(item.GetType(), _path[i])?.GetValue(item);
            }
            if (_dataContext != null)
                UpdateTarget();
        }

        // The object holding the path's last segment, or null when the path breaks before it.
        private object LastOwner()
        {
            var item = _dataContext;
            for (var i = 0; i < _path.Length - 1 && item != null; i++)
                item = MvxBindingHelpers.Property(item.GetType(), _path[i])?.GetValue(item);
            return item;
        }

        private void UpdateTarget()
        {
            object value = _dataContext;
            if (_path.Length > 0 && (value = LastOwner()) != null)
            {
                var property = MvxBindingHelpers.Property(value.GetType(), _path[_path.Length - 1]);
                if (property == null)
                {
                    MvxBindingHelpers.Warn($"no property {_path[_path.Length - 1]} on {value.GetType().Name}");
                    return;
                }
                value = property.GetValue(value);
            }
            _updatingTarget = true;
            try
            {
                _target.SetValue(value);
            }
            catch (Exception e)
            {
                MvxBindingHelpers.Warn($"setting {string.Join(".", _path)} on the target failed: {(e.InnerException ?? e).Message}");
            }
            finally
            {
                _updatingTarget = false;
            }
        }

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (_updatingTarget || _path.Length == 0 || _mode != MvxBindingMode.TwoWay)
                return;
            var owner = LastOwner();
            var property = owner == null ? null : MvxBindingHelpers.Property(owner.GetType(), _path[_path.Length - 1]);
            if (property == null || !property.CanWrite)
                return;
            try
            {
                property.SetValue(owner, MvxBindingHelpers.ConvertTo(e.Value, property.PropertyType));
            }
            catch (Exception ex)
            {
                MvxBindingHelpers.Warn($"setting {string.Join(".", _path)} from the target failed: {(ex.InnerException ?? ex).Message}");
            }
        }

        private void Unsubscribe()
        {
            _unsubscribes.ForEach(u => u());
            _unsubscribes.Clear();
        }

        public void Dispose()
        {
            Unsubscribe();
            _target.ValueChanged -= OnTargetValueChanged;
            _target.Dispose();
        }
    }
}
