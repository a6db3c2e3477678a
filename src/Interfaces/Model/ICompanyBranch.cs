/*
 * Join record between a company and a branch, with both objects and their integer keys.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ICompanyBranch
	{
		IBranch Branch { get; set; }

		int BranchID { get; set; }

		ICompany Company { get; set; }

		int CompanyBranchID { get; set; }

		int CompanyID { get; set; }
	}
}
