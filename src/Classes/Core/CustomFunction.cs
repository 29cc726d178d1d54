using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A custom C function, named by its <see cref="NamedSimulationObject.Name"/>.
    /// </summary>
    public class CustomFunction : NamedSimulationObject, ICustomFunction
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomFunction"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public CustomFunction(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
