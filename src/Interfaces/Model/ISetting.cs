/*
 * Holds one keyed setting value with an integer id and an enum for its source.
 */
using Telbebex.Accounting.Core.Common;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ISetting
	{
		int Id { get; set; }

		string Key { get; set; }

		string Value { get; set; }

		SettingSource Source { get; set; }
	}
}
