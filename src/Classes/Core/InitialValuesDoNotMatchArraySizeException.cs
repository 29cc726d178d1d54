using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// An exception that is thrown when the initial values of an <see cref="IVpuPortDataElement"/> do not match the array size.
    /// </summary>
    public class InitialValuesDoNotMatchArraySizeException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitialValuesDoNotMatchArraySizeException"/> class.
        /// </summary>
        public InitialValuesDoNotMatchArraySizeException()
            : base("Initial values do not match array size.")
        {
        }
    }
}
