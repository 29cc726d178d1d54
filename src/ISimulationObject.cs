using System;
using System.ComponentModel;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the simulation object-interface.
    /// </summary>
    public interface ISimulationObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Gets whether this instance and its sub-elements, references have been changed. Default set to <c>true</c>.
        /// </summary>
        bool IsDirty { get; set; }

        /// <summary>
        /// Notifies the dirty flag is set.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyChangedEventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        void NotifyDirtyFlag(object sender, PropertyChangedEventArgs propertyChangedEventArgs);
    }
}
