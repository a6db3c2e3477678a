/*
 * Tests BasePageViewModel through a private Page subclass. The subclass exposes OnRequestClose,
 * records what the close command receives and keeps one Filter property in the view state. The
 * class joins the ViewState collection because the persistence test writes the shared static
 * store.
 */
using System;
using System.Windows.Input;
using Telbebex.Accounting.Core.Persistency;
using Telbebex.Accounting.Core.ViewModels;
using Xunit;

namespace Telbebex.Accounting.Core.Tests
{
    [Collection("ViewState")]
    public class PageViewModelTests
    {
        private class NoCommand : ICommand
        {
            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter)
            {
                return false;
            }

            public void Execute(object parameter)
            {
            }
        }

        private class Page : BasePageViewModel
        {
            public static ICommand SharedCommand = new NoCommand();
            public ICommand SaveCommand = new NoCommand();
            /// <summary>
            /// Set by the overridden close command, so a test can tell whether the unscoped path
            /// ran.
            /// </summary>
            public object Closed;

            public string Filter
            {
                get { return GetPropertyStateValue("Filter", "all"); }
                set { OnPropertyChanged("Filter", value); }
            }

            public void Close(object parameter, bool isScoped)
            {
                OnRequestClose(parameter, isScoped);
            }

            protected override void OnCloseCommandExecute(object parameter)
            {
                Closed = parameter;
            }
        }

        /// <summary>
        /// The only page with an element name. Plain Page has none, so its state calls throw.
        /// </summary>
        [Persist("InvoicesPage")]
        private class PersistedPage : Page
        {
        }

        [Fact]
        public void StateChangedAddsAndRemovesTheMarker()
        {
            var page = new Page { DisplayName = "Invoices" };

            // Setting true twice must add the " *" marker only once, and setting false removes it.
            page.StateChanged = true;
            Assert.Equal("Invoices *", page.DisplayName);
            page.StateChanged = true;
            Assert.Equal("Invoices *", page.DisplayName);

            page.StateChanged = false;
            Assert.Equal("Invoices", page.DisplayName);
        }

        [Fact]
        public void ScopedCloseRaisesRequestCloseAndUnscopedRunsTheCloseCommand()
        {
            // With no RequestClose handler, a scoped close does nothing and does not run the close
            // command.
            var page = new Page();
            page.Close("quiet", true);
            Assert.Null(page.Closed);

            object sender = null;
            page.RequestClose += s => sender = s;
            page.Close("scoped", true);
            Assert.Same(page, sender);
            Assert.Null(page.Closed);

            sender = null;
            // An unscoped close skips RequestClose and passes its parameter to
            // OnCloseCommandExecute instead.
            page.Close("unscoped", false);
            Assert.Null(sender);
            Assert.Equal("unscoped", page.Closed);
        }

        [Fact]
        public void CloneClearsDelegatesAndCommandsOnlyOnTheCopy()
        {
            var page = new Page { DisplayName = "Invoices" };
            page.RequestClose += s => { };
            object notified = null;
            page.PropertyChanged += (s, e) => notified = s;

            // Only the copy loses its RequestClose delegate and its instance command. The original
            // and the static SharedCommand keep theirs.
            var clone = (Page)page.Clone();

            Assert.Null(clone.RequestClose);
            Assert.Null(clone.SaveCommand);
            Assert.Equal("Invoices", clone.DisplayName);
            Assert.NotNull(page.RequestClose);
            Assert.NotNull(page.SaveCommand);
            Assert.NotNull(Page.SharedCommand);

            // The copy must not carry the original's PropertyChanged handlers: a change on the
            // copy leaves notified null, while the original still notifies.
            clone.DisplayName = "Invoices (copy)";
            Assert.Null(notified);
            page.DisplayName = "Bills";
            Assert.Same(page, notified);
        }

        [Fact]
        public void StateMethodsNeedAnElementName()
        {
            var page = new Page();
            string notified = null;
            page.PropertyChanged += (s, e) => notified = e.PropertyName;

            Assert.Throws<InvalidOperationException>(() => page.Filter);
            Assert.Throws<InvalidOperationException>(() => page.Filter = "open");
            // The setter raised PropertyChanged for Filter before the missing element name made it
            // throw.
            Assert.Equal("Filter", notified);
        }

        [Fact]
        public void PersistAttributeGivesTheElementName()
        {
            // A value stored directly under InvoicesPage and Filter replaces the default "all",
            // and the setter writes back to the same key.
            ElementStateOperations.UpdatePropertyValue("InvoicesPage", "Filter", "unpaid");

            var page = new PersistedPage();
            Assert.Equal("unpaid", page.Filter);

            page.Filter = "paid";
            Assert.Equal("paid", ElementStateOperations.GetPropertyValue("InvoicesPage", "Filter", "none"));
        }
    }
}
