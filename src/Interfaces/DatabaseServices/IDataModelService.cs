/*
 * Common base of many data service interfaces here, each exposing SaveChanges.
 */
namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface IDataModelService
	{
		void SaveChanges();
	}
}
