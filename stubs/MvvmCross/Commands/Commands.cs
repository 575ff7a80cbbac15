// Stand-in for MvvmCross.Commands: ICommand implementations over delegates.
using System;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();

        void Execute();

        bool CanExecute();
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute() => _canExecute == null || _canExecute();

        public bool CanExecute(object parameter) => CanExecute();

        /// <summary>
        /// Runs the action only while CanExecute holds.
        /// </summary>
        public void Execute()
        {
            if (CanExecute())
                _execute?.Invoke();
        }

        public void Execute(object parameter) => Execute();

        /// <summary>
        /// This stub raises the plain event at once, on the calling thread, with strong references
        /// to its handlers, while MvvmCross commands raise it through their command helper, which
        /// by default holds handlers weakly.
        /// </summary>
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class MvxCommand<T> : IMvxCommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute() => CanExecute(null);

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter is T t ? t : default);

        public void Execute() => Execute(null);

        /// <summary>
        /// The parameter is passed as T (default when it is not a T), only while CanExecute holds.
        /// </summary>
        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute?.Invoke(parameter is T t ? t : default);
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
