/*
 * Copies this object's state into a given target of the same type.
 */
namespace Telbebex.Accounting.Core.Interfaces
{
	public interface ICloneableInto<T>
    {
		T CloneInto(T target);
    }
}
