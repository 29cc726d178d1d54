using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// A collection of references to simulation objects that other objects own.
    /// </summary>
    /// <typeparam name="T">Type of the referenced simulation object.</typeparam>
    public class ReferenceCollection<T> : SimulationObject, IReadOnlyReferenceCollection<T>
        where T : class, ISimulationObject
    {
        #region Fields

        private readonly List<SimulationObjectReference<T>> references = new List<SimulationObjectReference<T>>();

        #endregion

        #region Properties

        public int Count
        {
            get { return references.Count; }
        }

        public T this[Guid key]
        {
            get { return this.FirstOrDefault(item => item.Id == key); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceCollection{T}"/> class.
        /// </summary>
        public ReferenceCollection()
            : base(Guid.NewGuid())
        {
        }

        #endregion

        #region Methods

        public bool Contains(Guid key)
        {
            return this.Any(item => item.Id == key);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return references.Select(item => item.Reference).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void CheckAndRemoveInvalidReferences()
        {
            if (references.RemoveAll(item => !item.IsReferenceValid()) > 0)
            {
                NotifyPropertyChanged(Count, nameof(Count));
            }
        }

        /// <summary>
        /// Adds a reference to an object.
        /// </summary>
        /// <param name="item">The referenced object.</param>
        internal void Add(T item)
        {
            references.Add(new SimulationObjectReference<T>(item));
            NotifyPropertyChanged(Count, nameof(Count));
        }

        /// <summary>
        /// Removes the reference to an object.
        /// </summary>
        /// <param name="item">The referenced object.</param>
        /// <returns><c>true</c> when a reference to the object was removed.</returns>
        internal bool Remove(T item)
        {
            if (references.RemoveAll(reference => reference.Reference == item) == 0)
            {
                return false;
            }

            NotifyPropertyChanged(Count, nameof(Count));
            return true;
        }

        #endregion
    }
}
