using System.ComponentModel;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the simulation object-reference-interface.
    /// </summary>
    /// <typeparam name="T">The type of the reference.</typeparam>
    public interface ISimulationObjectReference<out T> : ISimulationObject
    {
        /// <summary>
        /// Gets the reference.
        /// </summary>
        T Reference { get; }

        /// <summary>
        /// Determines whether the reference is valid.
        /// </summary>
        /// <returns>The result of the check.
        /// Can return <c>true</c> when the reference is not <c>null</c> and of type <see cref="INotifyPropertyChanged"/>; otherwise <c>false</c></returns>
        bool IsReferenceValid();
    }
}
