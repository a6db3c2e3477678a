/*
 * Describes a numbering channel with a numeric length, the last number and a format string, and
 * raises property-change notifications.
 */
using System.ComponentModel;

namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface ISequence : INotifyPropertyChanged
	{
		int Channel { get; set; }

		int NumericLength { get; set; }

		long LastNumber { get; set; }

		string Format { get; set; }

		bool IsNew { get; }
	}
}
