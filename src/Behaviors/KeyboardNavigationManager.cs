/*
 * Catches Up, Down, Return and Tab on a host element and moves focus between its children by
 * per-type policies. The constructor subscribes to the host's PreviewKeyDown, which tunnels, so
 * the handler sees a key before the focused child does. It also fills a table keyed by the exact
 * runtime type of the key's original source and then by that element's NavigationPolicyName. Each
 * key press picks a policy from the table or the default one, and runs it only if CanApplyPolicy
 * finds no ancestor that blocks it. ClearHandlers unhooks the host, which otherwise keeps this
 * manager reachable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telbebex.Accounting.Core.Behaviors;
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Behaviors
{
	public class KeyboardNavigationManager
	{
		private FrameworkElement navigationHost;
		/// <summary>
		/// Only these keys reach a policy; any other key returns at once. Tab is listed, but none
		/// of the registered policies handle it, so it keeps its normal behavior.
		/// </summary>
		private Key[] handledKeys = new Key[] { Key.Up, Key.Down, Key.Return, Key.Tab };
		/// <summary>
		/// The outer key is an exact Type, not matched through inheritance, so a subclass of
		/// TextBox gets the default policy; the inner key is the policy name, empty for the
		/// built-in policies.
		/// </summary>
		private Dictionary<Type, Dictionary<string, Action<FrameworkElement, KeyEventArgs>>> navigationPolicies;

		public KeyboardNavigationManager(FrameworkElement navigationHost)
		{
			if (navigationHost == null)
			{
				throw new ArgumentNullException("navigationHost");
			}

			this.navigationHost = navigationHost;
			this.navigationHost.PreviewKeyDown += Child_PreviewKeyDown;

			AddNavigationPolicy(typeof(TextBox), string.Empty, TextBoxNavigationPolicy);
			AddNavigationPolicy(typeof(CheckBox), string.Empty, CheckBoxNavigationPolicy);
			// The policy does nothing, so keys on list items stay with the list instead of the
			// default policy moving focus.
			AddNavigationPolicy(typeof(ListViewItem), string.Empty, ListViewItemNavigationPolicy);
			AddNavigationPolicy(typeof(ComboBox), string.Empty, ComboBoxNavigationPolicy);
			// Items of an open drop-down get a no-op, so the default policy does not take their
			// arrow keys.
			AddNavigationPolicy(typeof(ComboBoxItem), string.Empty, (f, e) => { });
		}

		#region Navigation Policies

		private void TextBoxNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Up:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
					e.Handled = true;
					break;
				case Key.Down:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
					e.Handled = true;
					break;
				// Return moves focus forward only when MoveFocusOnEnter is true on the text box
				// itself; otherwise the key is not marked handled and reaches the text box.
				case Key.Return:
					if ((bool)s.GetValue(KeyboardNavigationBehavior.MoveFocusOnEnterProperty))
					{
						s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
						e.Handled = true;
					}
					break;
			}
		}
		private void CheckBoxNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Up:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
					e.Handled = true;
					break;
				case Key.Down:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
					e.Handled = true;
					break;
			}
		}
		private void RadTreeViewItemNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
		}
		private void RadGridViewNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
			if (e.Key == Key.Tab)
			{
				e.Handled = true;
			}
		}
		private void GridViewCellNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
		}
		private void ListViewItemNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
		}
		private void DefaultNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Up:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
					e.Handled = true;
					break;
				case Key.Down:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
					e.Handled = true;
					break;
			}
		}
		private void RadDatePickerNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Up:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
					e.Handled = true;
					break;
				case Key.Down:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
					e.Handled = true;
					break;
				case Key.Return:
					if ((bool)s.GetValue(KeyboardNavigationBehavior.MoveFocusOnEnterProperty))
					{
						s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
						e.Handled = true;
					}
					break;
			}
		}
		private void ComboBoxNavigationPolicy(FrameworkElement s, KeyEventArgs e)
		{
			// While the drop-down is open, every key is left to the combo box. The cast cannot
			// fail, because this policy is registered only for the exact ComboBox type.
			if ((s as ComboBox).IsDropDownOpen)
			{
				return;
			}
			switch (e.Key)
			{
				case Key.Up:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
					e.Handled = true;
					break;
				case Key.Down:
					s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
					e.Handled = true;
					break;
				case Key.Return:
					if ((bool)s.GetValue(KeyboardNavigationBehavior.MoveFocusOnEnterProperty))
					{
						s.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
						e.Handled = true;
					}
					break;
			}
		}
		#endregion

		/// <summary>
		/// Adds a new navigation policy.
		/// </summary>
		/// <param name="targetType">The type of object to plug the policy on.</param>
		/// <param name="policyName">The name of the custom policy.</param>
		/// <param name="navigationAction">
		/// The function to call when a keyboard event occurs on the object.
		/// </param>
		private void AddNavigationPolicy(Type targetType, string policyName, Action<FrameworkElement, KeyEventArgs> navigationAction)
		{
			if (navigationPolicies == null)
			{
				navigationPolicies = new Dictionary<Type, Dictionary<string, Action<FrameworkElement, KeyEventArgs>>>();
			}

			Dictionary<string, Action<FrameworkElement, KeyEventArgs>> policyTable = null;
			if (!navigationPolicies.TryGetValue(targetType, out policyTable))
			{
				policyTable = new Dictionary<string, Action<FrameworkElement, KeyEventArgs>>();
				navigationPolicies.Add(targetType, policyTable);
			}

			// Dictionary.Add throws ArgumentException if the same type already has a policy with
			// this name.
			policyTable.Add(policyName, navigationAction);
		}

		private bool CanApplyPolicy(KeyEventArgs args)
		{
			// Walks from the original source up the visual tree to the root. One element with
			// SuppressNavigation set, or, for Return, one with MoveFocusOnEnter false, blocks the
			// policy; since MoveFocusOnEnter defaults to true, only an explicit false blocks.
			DependencyObject child = args.OriginalSource as DependencyObject;

			while (child != null)
			{
				if ((bool)child.GetValue(KeyboardNavigationBehavior.SuppressNavigationProperty))
				{
					return false;
				}

				// Helps to prevent Enter when editing a multiline text box.
				if (args.Key == Key.Return && !KeyboardNavigationBehavior.GetMoveFocusOnEnter(child))
				{
					return false;
				}

				child = VisualTreeHelper.GetParent(child);
			}

			return true;
		}

		private void Child_PreviewKeyDown(object s, KeyEventArgs e)
		{
			if (!handledKeys.Any(k => k == e.Key))
			{
				return;
			}

			// Example: Down in a TextBox with no policy name finds the TextBox table, takes its
			// empty-name entry and moves focus to the next element; Down in a Button finds no
			// table and runs the default policy.
			Action<FrameworkElement, KeyEventArgs> policy = DefaultNavigationPolicy;
			FrameworkElement handledChildElement = e.OriginalSource as FrameworkElement;
			// A content element such as a Hyperlink has no policy; the key is left to it.
			if (handledChildElement == null)
			{
				return;
			}

			Dictionary<string, Action<FrameworkElement, KeyEventArgs>> policyTable = null;
			if (navigationPolicies.TryGetValue(handledChildElement.GetType(), out policyTable))
			{
				Action<FrameworkElement, KeyEventArgs> customPolicy;
				if (policyTable.TryGetValue((string)handledChildElement.GetValue(KeyboardNavigationBehavior.NavigationPolicyNameProperty), out customPolicy))
				{
					policy = customPolicy;
				}
			}

			if (CanApplyPolicy(e))
			{
				policy.Invoke(handledChildElement, e);
			}
		}

		/// <summary>
		/// Clears key down handler of navigationHost
		/// </summary>
		public void ClearHandlers()
		{
			navigationHost.PreviewKeyDown -= Child_PreviewKeyDown;
		}
	}
}
