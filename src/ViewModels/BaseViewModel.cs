using System;
using System.ComponentModel;
using System.Windows.Threading;

namespace Telbebex.Accounting.Core.ViewModels
{
	/// <summary>
	/// A base view model that fires Property Changed events as needed.
	/// </summary>
	public abstract class BaseViewModel : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Assigning the field directly skips OnStateChanged and the change notification.
		/// </summary>
		protected bool stateChanged;

		/// <summary>
		/// The dispatcher of the thread that created the view model, the UI thread.
		/// </summary>
		private readonly Dispatcher dispatcher;

		public BaseViewModel()
		{
			dispatcher = Dispatcher.CurrentDispatcher;
		}

		public bool StateChanged
		{
			get
			{
				return stateChanged;
			}
			set
			{
				if (stateChanged != value)
				{
					stateChanged = value;
					// Runs before the StateChanged notification, so derived updates such as
					// DisplayName are raised first.
					OnStateChanged();
					OnPropertyChanged("StateChanged");
				}
			}
		}

		/// <summary>
		/// Runs the method with the arguments on the UI thread and returns what it returns.
		/// </summary>
		protected object UiInvoke(Delegate method, params object[] args)
		{
			return dispatcher.Invoke(method, args);
		}

		protected virtual void OnStateChanged()
		{
		}

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		#region IDisposable Members

		public virtual void Dispose()
		{
		}

		#endregion
	}
}
