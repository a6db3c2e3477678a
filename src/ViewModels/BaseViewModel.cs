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

		public BaseViewModel()
		{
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

		protected object UiInvoke(Delegate method, params object[] args)
		{
			return null;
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
