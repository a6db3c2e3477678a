/*
 * Keeps the collection of open page view models. It adds and removes single pages, offers forced
 * and plain ways to remove all, and exposes the current page.
 */
using Telbebex.Accounting.Core.ViewModels;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.Services
{
	public interface IPageManagerService
	{
		void Add(BasePageViewModel viewModel);

		void Remove(BasePageViewModel viewModel);

		void ForceRemoveAll();

		void RemoveAll();

		void RemoveAllButThis(BasePageViewModel viewModel);

		BasePageViewModel CurrentPage { get; }

		IEnumerable<BasePageViewModel> Pages { get; }
	}
}
