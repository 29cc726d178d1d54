using System;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides a simulation object collection that cannot be edited. Therefore only the interface-type is allowed to use.
    /// The type of the simulation object is covariant and therefore type-safe.
    /// </summary>
    /// <typeparam name="T">Type of simulation object.</typeparam>
    public interface IReadOnlyElementCollection<out T> : IEnumerable<T>, ISimulationObject
    {
        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets a collection element by its identifier.
        /// </summary>
        /// <param name="key">The key as unique identifier.</param>
        T this[Guid key] { get; }

        /// <summary>
        /// Returns wheter or not the collection contains a collection element with the identifiers.
        /// </summary>
        /// <param name="key">The key as unique identifier.</param>
        /// <returns><c>true</c> when the collection element is in the collection; otherwise, <c>false</c>.</returns>
        bool Contains(Guid key);
    }
}
