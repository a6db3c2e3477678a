/*
 * Reads and writes setting values by string key, either plainly or for a given SettingSource, and
 * deletes, lists or fetches stored setting objects.
 */
using System.Collections.Generic;
using Telbebex.Accounting.Core.Common;
using Telbebex.Accounting.Core.Interfaces.Model;

namespace Telbebex.Accounting.Core.Interfaces.DatabaseServices
{
	public interface ISettingsDatabaseService
    {
		string this [string index] { get; set; }
        string this [string index, SettingSource source] { get; set; }
		void DeleteSetting(string key, SettingSource source);
		IEnumerable<ISetting> GetSettings();
		ISetting GetSettingObject(string key);
    }
}
