using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Telbebex.Accounting.Core.Common;
using Telbebex.Accounting.Core.Persistency;

namespace Telbebex.Accounting.Core.ViewModels
{
    /// <summary>
    /// Page view model with a changed-state marker in DisplayName, persisted per-element view
    /// state, and cloning with delegate and command fields cleared.
    /// </summary>
    public class BasePageViewModel : BaseViewModel
    {
        #region Members

        private string displayName;
        private string elementName;

		/// <summary>
		/// Backing field holding view instance, where ViewModels properties are binded.
		/// </summary>
        private object view;

        /// <summary>
        /// Rised when page is finished it's job and closes with Ok or Cancel.
        /// </summary>
        public RequestCloseEventHandler RequestClose;

        #endregion

		/// <summary>
		/// Initializes a new instance of the BasePageViewModel class. A class marked with
		/// [Persist("name")] takes that name as its ElementName.
		/// </summary>
		public BasePageViewModel()
		{
			var persist = (PersistAttribute)Attribute.GetCustomAttribute(GetType(), typeof(PersistAttribute));
			if (persist != null)
			{
				ElementName = persist.ElementName;
			}
		}

		#region Properties
		
		/// <summary>
		/// Gets or sets the view's display name that is used when he is hosted in TabControl.
		/// </summary>
		public string DisplayName
		{
			get
			{
				return displayName;
			}
			set
			{
				if (displayName == value)
					return;

				displayName = value;
				base.OnPropertyChanged("DisplayName");
			}
		}

		/// <summary>
		/// Gets or sets a value indicating DialogResult.
		/// </summary>
		public bool DialogResult {get; set;}

		/// <summary>
		/// Gets or sets a value indicating wether the view is hosted in a dialog.
		/// </summary>
		public bool IsDialog {get; set;}

		/// <summary>
		/// Gets or sets the element name for accessing view states.
		/// </summary>
		protected string ElementName
		{
			// Must be set before the state methods below are used; they throw while it is null or
			// empty.
			get { return elementName; }
			set {elementName = value;}
		}

		/// <summary>
		/// Gets or sets the view hosted in this ViewModel.
		/// </summary>
		public object View
		{
			get
			{
				return view;
			}
			set
			{
				// Compared by reference; setting the same instance raises nothing.
				if (view != value)
				{
					view = value;
					OnPropertyChanged("View");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ContextGUID used for messaging between clients
		/// </summary>
		public string ContextGUID { get; set; }

        #endregion

		#region Methods

        protected virtual void OnCloseCommandExecute(object parameter)
        {
        }

        /// <summary>
        /// Same as the unscoped overload.
        /// </summary>
        protected void OnRequestClose(object obj)
        {
            OnCloseCommandExecute(obj);
        }

        /// <summary>
        /// Unscoped goes to OnCloseCommandExecute. Scoped raises RequestClose with this page and
        /// does nothing without subscribers.
        /// </summary>
        protected void OnRequestClose(object obj, bool isScoped)
        {
            if (!isScoped)
            {
                OnCloseCommandExecute(obj);
            }
            else
            {
                if (RequestClose != null)
                {
                    RequestClose(this);
                }
            }
        }

        protected virtual void InitializeSubRegions()
        {
        }

        #endregion
    
        #region stateChanged indicator

        protected override void OnStateChanged()
        {
            base.OnStateChanged();

            if (stateChanged)
            {
                // Runs only when StateChanged actually flips, so the marker is added once:
                // "Invoices" becomes "Invoices *" and back again.
                this.DisplayName = this.DisplayName + " *";
            }
            else
            {
                // Removes every " *" in the name, including any that was part of it before.
                this.DisplayName = this.DisplayName.Replace(" *", string.Empty);
            }
        }
        #endregion

        #region Application State Management

        /// <summary>
        /// Gets or sets the Notification Messages from Rules engine or Exceptions
        /// </summary>
        public List<ValidationResult> NotificationMessages { get; set; }

        /// <param name="propertyName">name of the property</param>
        /// <param name="value">the value to store in the state of the property</param>
        /// <remarks>
        /// the complete xml representation is like this: 
        /// <![CDATA[<state>
        ///     <element uid="xceKey">
        ///         <property name="propName" value="propValue" />
        ///     </element>
        /// </state>]]>
        /// </remarks>
        protected void OnPropertyChanged(string propertyName, string value)
        {
            // Listeners are notified before the ElementName check, so they still run when it
            // throws.
            OnPropertyChanged(propertyName);

            if (string.IsNullOrEmpty(this.ElementName))
            {
                throw new InvalidOperationException("ElementName not set on " + GetType().Name + ".");
            }

            ElementStateOperations.UpdatePropertyValue(ElementName, propertyName, value);
        }

        protected string GetPropertyStateValue(string propertyName, string defaultValue)
        {
            if (string.IsNullOrEmpty(this.ElementName))
            {
                throw new InvalidOperationException("ElementName not set on " + GetType().Name + ".");
            }

            return ElementStateOperations.GetPropertyValue(ElementName, propertyName, defaultValue);
        }
        #endregion

		#region Cloning

		/// <summary>
		/// Shallow copy. Reference fields other than the cleared delegates and commands are shared
		/// with the original.
		/// </summary>
		public virtual object Clone()
		{
			return this.SafeClone(this);
		}

		protected object SafeClone(object instance)
		{
			// MemberwiseClone copies fields without running constructors. The cast throws
			// InvalidCastException for anything that is not a BasePageViewModel.
			object clone = ((BasePageViewModel)instance).MemberwiseClone();
			this.ClearCommandsAndEvents(clone);
			return clone;
		}

		private void ClearCommandsAndEvents(object clone)
		{
			// A type lists private fields only where it declares them, so each base type is read
			// too, which reaches the backing field of PropertyChanged. Static fields belong to every
			// instance and stay.
			var fieldInfos = new List<System.Reflection.FieldInfo>();
			for (Type type = clone.GetType(); type != null; type = type.BaseType)
			{
				fieldInfos.AddRange(type.GetFields(
					System.Reflection.BindingFlags.Instance | 
					System.Reflection.BindingFlags.DeclaredOnly | 
					System.Reflection.BindingFlags.Public | 
					System.Reflection.BindingFlags.NonPublic));
			}
			foreach (var fieldInfo in fieldInfos)
			{
				// Delegate types derive directly from MulticastDelegate, so this catches delegate
				// fields such as RequestClose.
				if (fieldInfo.FieldType.BaseType == typeof(MulticastDelegate))
				{
					fieldInfo.SetValue(clone, null);
				}
				else if (typeof(System.Windows.Input.ICommand).IsAssignableFrom(fieldInfo.FieldType))
				{
					fieldInfo.SetValue(clone, null);
				}
			}
		}
		#endregion
	}

}
