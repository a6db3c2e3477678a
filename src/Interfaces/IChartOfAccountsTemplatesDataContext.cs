/*
 * Supplies predefined templates: chart-of-accounts roots, plus accounts and account categories as
 * nested collections.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces
{
	public interface IChartOfAccountsTemplatesDataContext
	{
		IEnumerable<IAccount> ChartOfAccountsTemplates { get; }
		IEnumerable<IEnumerable<IAccount>> AccountsTemplates { get; }
		IEnumerable<IEnumerable<IAccountCategory>> AccountCategoriesTemplates { get; }
	}
}
