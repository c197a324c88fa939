// Stand-in for MvvmCross.Commands: IMvxAsyncCommand(<T>), MvxAsyncCommand and MvxAsyncCommand<T>.
using System;
using System.Threading.Tasks;

namespace MvvmCross.Commands
{
    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    /// <summary>
    /// This is empty in the stub; MvvmCross declares ExecuteAsync(T) and the typed Execute and
    /// CanExecute on it.
    /// </summary>
    public interface IMvxAsyncCommand<T> : IMvxCommand
    {
    }

    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        private int _running;

        public bool IsRunning => _running > 0;

        public bool CanExecute() => CanExecute(null);

        public bool CanExecute(object parameter) => !IsRunning && CanExecuteImpl(parameter);

        public void Execute() => Execute(null);

        public async void Execute(object parameter)
        {
            await ExecuteAsync(parameter);
        }

        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecute(parameter))
                return;
            _running++;
            RaiseCanExecuteChanged();
            try
            {
                await ExecuteImpl(parameter);
            }
            finally
            {
                _running--;
                RaiseCanExecuteChanged();
            }
        }

        protected abstract bool CanExecuteImpl(object parameter);

        protected abstract Task ExecuteImpl(object parameter);
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        protected override bool CanExecuteImpl(object parameter) => _canExecute == null || _canExecute();

        protected override Task ExecuteImpl(object parameter) => _execute();
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        protected override bool CanExecuteImpl(object parameter) => _canExecute == null || _canExecute(Cast(parameter));

        protected override Task ExecuteImpl(object parameter) => _execute(Cast(parameter));

        private static T Cast(object parameter) => parameter == null ? default : (T)parameter;
    }
}
