/*
 * Links one user to one numbering sequence.
 */
namespace Telbebex.Accounting.Core.Interfaces.Model
{
	public interface IUserSequence
	{
		IUser User { get; set; }

		ISequence Sequence { get; set; }
	}
}
