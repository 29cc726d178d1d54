using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// The base of every simulation object that has a name.
    /// </summary>
    public abstract class NamedSimulationObject : SimulationObject, INamedSimulationObject
    {
        #region Fields

        private string name;

        #endregion

        #region Properties

        public virtual string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NamedSimulationObject"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        protected NamedSimulationObject(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
