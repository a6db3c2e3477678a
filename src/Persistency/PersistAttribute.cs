/*
 * Tags a view model class with the element name its state is stored under; BasePageViewModel reads
 * it in its constructor. The parameterless constructor throws, so a tag without a name fails when
 * the attribute is read.
 */
using System;

namespace Telbebex.Accounting.Core.Persistency
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class PersistAttribute : Attribute
    {
        #region Constructor

        public PersistAttribute()
        {
            throw new InvalidOperationException("ElementName should be set on PersistAttribute.");
        }

        public PersistAttribute(string elementName)
        {
            this.ElementName = elementName;
        }

        #endregion

        #region Properties

        public string ElementName { get; set; }

        #endregion
    }
}
