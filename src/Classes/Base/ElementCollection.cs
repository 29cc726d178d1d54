using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base
{
    /// <summary>
    /// An ordered collection of the sub-elements that its owner holds; a change of an element reaches the owner.
    /// </summary>
    /// <typeparam name="T">Type of simulation object.</typeparam>
    public class ElementCollection<T> : SimulationObject, IReadOnlyElementCollection<T>
        where T : class, ISimulationObject
    {
        #region Fields

        private readonly List<T> elements = new List<T>();

        #endregion

        #region Properties

        public int Count
        {
            get { return elements.Count; }
        }

        public T this[Guid key]
        {
            get { return elements.FirstOrDefault(element => element.Id == key); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementCollection{T}"/> class.
        /// </summary>
        public ElementCollection()
            : base(Guid.NewGuid())
        {
        }

        #endregion

        #region Methods

        public bool Contains(Guid key)
        {
            return elements.Any(element => element.Id == key);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Adds an element and makes it a sub-element of this collection.
        /// </summary>
        /// <param name="element">The element.</param>
        internal void Add(T element)
        {
            elements.Add(element);
            Attach((SimulationObject)(object)element);
            NotifyPropertyChanged(Count, nameof(Count));
        }

        /// <summary>
        /// Removes an element and detaches it from this collection.
        /// </summary>
        /// <param name="element">The element.</param>
        internal void Remove(T element)
        {
            if (elements.Remove(element))
            {
                Detach((SimulationObject)(object)element);
                NotifyPropertyChanged(Count, nameof(Count));
            }
        }

        #endregion
    }
}
