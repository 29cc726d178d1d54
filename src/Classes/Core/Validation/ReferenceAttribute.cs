using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Property attribute that indicates that all <see cref="ValidationAttribute.Constraint"/>s from the property are default and the other attribute properties will be ignored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ReferenceAttribute : Attribute
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceAttribute"/> class.
        /// </summary>
        public ReferenceAttribute()
        {
        }

        #endregion
    }
}
