using Telbebex.Accounting.Core.Interfaces.Model;
using System.Collections.Generic;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Holds products, and adds group handling through IGroupsDatabaseService.
	/// </summary>
	public interface IProductsDatabaseService : IGroupsDatabaseService, IDataModelService
	{
		/// <summary>
		/// Добавя подадения обект в базата данни
		/// </summary>
		/// <param name="product"></param>
		void Add(IProduct product);
		/// <summary>
		/// Saves changes made to an existing product.
		/// </summary>
		void Edit(IProduct product);
		void Delete(IProduct product);

		/// <summary>
		///  Добавя данни към базата, които идват към CSV/XML файлове
		/// </summary>
		/// <param name="products"></param>
		void Import(List<IProduct> products);
		List<IProduct> GetAllProducts();
	}
}
