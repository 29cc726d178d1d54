using System;
using System.ComponentModel;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// A reference to a simulation object that another object owns.
    /// </summary>
    /// <typeparam name="T">The type of the reference.</typeparam>
    public class SimulationObjectReference<T> : SimulationObject, ISimulationObjectReference<T>
        where T : class
    {
        #region Fields

        private readonly T reference;

        #endregion

        #region Properties

        public T Reference
        {
            get { return reference; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationObjectReference{T}"/> class.
        /// </summary>
        /// <param name="reference">The referenced object.</param>
        public SimulationObjectReference(T reference)
            : base(Guid.NewGuid())
        {
            this.reference = reference;
        }

        #endregion

        #region Methods

        public bool IsReferenceValid()
        {
            if (!(reference is INotifyPropertyChanged))
            {
                return false;
            }

            object current = reference;
            while (current is IOwnedSimulationObject<object> owned)
            {
                current = owned.Owner;
                if (current == null)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
