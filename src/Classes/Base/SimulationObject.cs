using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Interfaces.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// The base of every simulation object: its identifier, dirty flag, change notification and sub-elements.
    /// </summary>
    public abstract class SimulationObject : ISimulationObject, IValidatableObject
    {
        #region Fields

        private readonly Guid id;

        private readonly List<SimulationObject> children = new List<SimulationObject>();

        #endregion

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        public Guid Id
        {
            get { return id; }
        }

        public bool IsDirty { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationObject"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        protected SimulationObject(Guid id)
        {
            this.id = id;
            IsDirty = true;
        }

        #endregion

        #region Methods

        public virtual void NotifyDirtyFlag(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            IsDirty = true;
            PropertyChanged?.Invoke(sender, propertyChangedEventArgs);
        }

        public ConstraintSeverity? Validate(ValidationPhase currentPhase)
        {
            return ValidationEngine.Validate(this, currentPhase, null);
        }

        /// <summary>
        /// Returns the sub-elements of this instance and, recursively, theirs.
        /// </summary>
        /// <returns>The sub-elements.</returns>
        internal IEnumerable<SimulationObject> Descendants()
        {
            foreach (SimulationObject child in children)
            {
                yield return child;
                foreach (SimulationObject descendant in child.Descendants())
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// Stores a property value and notifies the change, unless the value is equal to the stored one.
        /// </summary>
        /// <typeparam name="T">Type of the property.</typeparam>
        /// <param name="field">The field that holds the value.</param>
        /// <param name="value">The new value.</param>
        /// <param name="propertyName">Name of the property.</param>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            field = value;
            NotifyPropertyChanged(value, propertyName);
        }

        /// <summary>
        /// Notifies that a property has changed to the given value.
        /// </summary>
        /// <typeparam name="T">Type of the property.</typeparam>
        /// <param name="value">The new value.</param>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged<T>(T value, [CallerMemberName] string propertyName = null)
        {
            NotifyDirtyFlag(this, new PropertyChangedEventArgsExt<ISimulationObject, T>(this, propertyName, value));
        }

        /// <summary>
        /// Makes an object a sub-element of this instance, so that its changes reach this instance.
        /// </summary>
        /// <param name="child">The sub-element.</param>
        protected void Attach(SimulationObject child)
        {
            child.PropertyChanged += NotifyDirtyFlag;
            children.Add(child);
        }

        /// <summary>
        /// Undoes <see cref="Attach"/>.
        /// </summary>
        /// <param name="child">The sub-element.</param>
        protected void Detach(SimulationObject child)
        {
            child.PropertyChanged -= NotifyDirtyFlag;
            children.Remove(child);
        }

        #endregion
    }
}
