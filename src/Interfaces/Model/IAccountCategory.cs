/*
 * Account category identified by an AccountCategoryType, with a code, a description and the
 * accounts that belong to it.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IAccountCategory
	{
		AccountCategoryType TypeIdentifier { get; }
		string Code { get; set; }
		string Description { get; set; }
		IEnumerable<IAccount> Accounts { get; }
	}
}
