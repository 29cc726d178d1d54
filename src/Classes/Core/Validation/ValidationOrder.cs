using System.Reflection;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// An order to check one property of a simulation object in a validation phase.
    /// </summary>
    public class ValidationOrder : IValidationOrder
    {
        #region Fields

        private readonly ISimulationObject objectToCheck;

        private readonly PropertyInfo property;

        private readonly ValidationPhase currentPhase;

        #endregion

        #region Properties

        public ISimulationObject ObjectToCheck
        {
            get { return objectToCheck; }
        }

        public string PropertyName
        {
            get { return property.Name; }
        }

        public ValidationPhase CurrentPhase
        {
            get { return currentPhase; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationOrder"/> class.
        /// </summary>
        /// <param name="objectToCheck">The object to check.</param>
        /// <param name="property">The property to check, of the object's class or of one of its interfaces.</param>
        /// <param name="currentPhase">The current phase.</param>
        public ValidationOrder(ISimulationObject objectToCheck, PropertyInfo property, ValidationPhase currentPhase)
        {
            this.objectToCheck = objectToCheck;
            this.property = property;
            this.currentPhase = currentPhase;
        }

        #endregion

        #region Methods

        public object GetPropertyValue()
        {
            return property.GetValue(objectToCheck);
        }

        public TCastedType GetPropertyValue<TCastedType>()
        {
            return (TCastedType)GetPropertyValue();
        }

        #endregion
    }
}
