using System.Collections.Generic;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	/// <summary>
	/// Holds fixed assets and the lookup data for their depreciation.
	/// </summary>
	public interface IFixedAssetsDatabaseService : IDataModelService
	{
		/// <summary>
		/// Добавя нов дълготраен актив
		/// </summary>
		/// <param name="fixedAsset"></param>
		void AddAsset(IFixedAsset fixedAsset);

		/// <summary>
		/// Изтрива дълготраен актив
		/// </summary>
		/// <param name="fixedAsset"></param>
		void DeleteAsset(IFixedAsset fixedAsset);

		/// <summary>
		/// Връща всички ДМА в базата
		/// </summary>
		/// <returns></returns>
		IEnumerable<IFixedAsset> GetAllAssets();

		/// <summary>
		/// Връща всички амортизационни планове в базата
		/// </summary>
		/// <returns></returns>
		IEnumerable<IDepreciationSchedule> GetAllSchedules();

		/// <summary>
		/// Връща амортизационните методи
		/// </summary>
		/// <returns></returns>
		IEnumerable<IDepreciationMethod> GetDepreciationMethods();

		/// <summary>
		/// Връща групите аморитизационни групи
		/// </summary>
		/// <returns></returns>
		IEnumerable<IDepreciationCategory> GetDepreciationCategories();

		/// <summary>
		/// Връща основанията за прекратяване на актив
		/// </summary>
		/// <returns></returns>
		IEnumerable<IDepreciationTerminationType> GetDepreciationTerminationTypes();
	}
}
