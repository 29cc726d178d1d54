/*
 * Models one connection from a single source data element to any number of destination data
 * elements, keeping the elements' own link state in step. Adding a destination records it, points
 * its SourceElementReference at the current source and marks both ends connected. Removing a
 * destination undoes this for it and leaves the source connected only while destinations remain.
 * The port-based overloads resolve a scalar port to its one element, or a vectorial port to the
 * element at an index, then call the element methods.
 */
using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Connects one source data element with its destination data elements.
    /// </summary>
    public class VpuPortElementConnection : SimulationObject, IVpuPortElementConnection
    {
        #region Fields

        private readonly ReferenceCollection<IVpuPortDataElement> destinations = new ReferenceCollection<IVpuPortDataElement>();

        private IVpuPortDataElement source;

        #endregion

        #region Properties

        public IVpuPortConnection Owner { get; internal set; }

        public IVpuPortDataElement Source
        {
            get { return source; }
        }

        public IReadOnlyReferenceCollection<IVpuPortDataElement> Destinations
        {
            get { return destinations; }
        }

        public double InitialValue
        {
            // Read straight from the source, so it throws while no source is set.
            get { return source.InitialValue; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuPortElementConnection"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public VpuPortElementConnection(Guid id)
            : base(id)
        {
            Attach(destinations);
        }

        #endregion

        #region Methods

        public void SetSourcePortReference(IScalarVpuPort vpuPort)
        {
            SetSourceElementReference(vpuPort.Element);
        }

        public void SetSourcePortReference(IVectorialVpuPort vpuPort, uint elementIndex)
        {
            SetSourceElementReference(vpuPort.Elements[elementIndex]);
        }

        public void SetSourceElementReference(IVpuPortDataElement sourceElement)
        {
            // Only replaces the source: destinations added earlier keep the old
            // SourceElementReference, and no connection flags change, so set the source before
            // adding destinations.
            SetProperty(ref source, sourceElement, nameof(Source));
        }

        public void AddDestinationPortReference(IScalarVpuPort vpuPort)
        {
            AddDestinationElementReference(vpuPort.Element);
        }

        public void AddDestinationPortReference(IVectorialVpuPort vpuPort, uint elementIndex)
        {
            AddDestinationElementReference(vpuPort.Elements[elementIndex]);
        }

        public void AddDestinationElementReference(IVpuPortDataElement destinationElement)
        {
            destinations.Add(destinationElement);
            destinationElement.SourceElementReference = source;
            destinationElement.IsConnected = true;
            source.IsConnected = true;
        }

        public void RemoveAllDestinationPortReferences(IVpuPortBase vpuPort)
        {
            // Copied with ToList first because each removal changes destinations, which would
            // otherwise break the enumeration.
            foreach (IVpuPortDataElement destinationElement in destinations.Where(item => item.Owner == vpuPort).ToList())
            {
                RemoveDestinationElementReference(destinationElement);
            }
        }

        public void RemoveDestinationPortReference(IScalarVpuPort vpuPort)
        {
            RemoveDestinationElementReference(vpuPort.Element);
        }

        public void RemoveDestinationPortReference(IVectorialVpuPort vpuPort, uint elementIndex)
        {
            RemoveDestinationElementReference(vpuPort.Elements[elementIndex]);
        }

        private void RemoveDestinationElementReference(IVpuPortDataElement destinationElement)
        {
            // Only a reference that was actually in the list resets the destination and source
            // flags.
            if (destinations.Remove(destinationElement))
            {
                destinationElement.SourceElementReference = null;
                destinationElement.IsConnected = false;
                // With two destinations, removing one leaves a count of 1 and the source stays
                // connected; removing the last sets it to false.
                source.IsConnected = destinations.Count > 0;
            }
        }

        #endregion
    }
}
