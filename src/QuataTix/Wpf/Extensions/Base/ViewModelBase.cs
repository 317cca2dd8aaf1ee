using System;

namespace QuataTix.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that the windows take as DataContext.
    /// </summary>
    public class ViewModelBase
    {
        /// <summary>Raised by CloseView with the dialog result.</summary>
        public event Action<bool> Close;

        /// <summary>Called once, when the window has loaded.</summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>False keeps the window open.</summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
