/*
 * Links the data elements of one source VPU port to data elements of other ports. Setting the
 * source creates one element connection for each chosen source element and stores the port. The
 * connect methods then add destinations to those element connections, matched by position, by
 * element index, or to the only one. The disconnect methods remove destinations from every element
 * connection. A source must be set first, since connecting looks up source element connections.
 */
using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Connects a source port, or one element of it, with destination ports, through one element connection for each source element.
    /// </summary>
    public class VpuPortConnection : SimulationObject, IVpuPortConnection
    {
        #region Fields

        /// <summary>
        /// Holds one element connection for each chosen source element, in the order SetSource adds
        /// them, which is index order for a whole port; ConnectToVectorialVpuPort pairs by this
        /// position.
        /// </summary>
        private readonly ElementCollection<IVpuPortElementConnection> sourceElements = new ElementCollection<IVpuPortElementConnection>();

        private IVpuPortBase sourcePort;

        #endregion

        #region Properties

        public IReadOnlyElementCollection<IVpuPortElementConnection> SourceElements
        {
            get { return sourceElements; }
        }

        public IVpuPortBase[] DestinationPorts
        {
            // Derived on each read from the owner port of every destination element, and Distinct
            // keeps first-seen order. A scalar port connected first and a vectorial port connected
            // at element 1 give { scalar, vectorial }, and a port connected at several elements
            // appears once.
            get { return sourceElements.SelectMany(item => item.Destinations).Select(item => item.Owner).Distinct().ToArray(); }
        }

        public IVpuPortBase SourcePort
        {
            get { return sourcePort; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VpuPortConnection"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public VpuPortConnection(Guid id)
            : base(id)
        {
            Attach(sourceElements);
        }

        #endregion

        #region Methods

        public void SetSourcePortReference(IVpuPortBase vpuPort)
        {
            // A scalar port yields its one element and a vectorial port one per index, so each
            // gets an element connection; SetSource adds to any element connections already
            // present rather than replacing them.
            SetSource(vpuPort, VpuPortBase.ElementsOf(vpuPort));
        }

        public void SetSourcePortReference(IVectorialVpuPort vpuPort, uint elementIndex)
        {
            // Only the chosen element gets an element connection, while SourcePort still names the
            // whole port; an index at or above the array size throws from the array access.
            SetSource(vpuPort, vpuPort.Elements[elementIndex]);
        }

        public void ConnectToVpuPort(IVpuPortBase vpuPort)
        {
            // Scalar destinations go to the first source element; vectorial ones are paired
            // element by element, and the pair count is dropped here.
            if (vpuPort is IScalarVpuPort scalarPort)
            {
                ConnectToVpuPort(scalarPort);
            }
            else
            {
                ConnectToVectorialVpuPort((IVectorialVpuPort)vpuPort);
            }
        }

        public void ConnectToVpuPort(IScalarVpuPort vpuPort)
        {
            // First throws when no source has been set; with a vectorial source, only its first
            // element connection gets the destination.
            sourceElements.First().AddDestinationPortReference(vpuPort);
        }

        public void ConnectToVpuPort(IVectorialVpuPort vpuPort, uint elementIndex)
        {
            ConnectToVpuPort(vpuPort.Elements[elementIndex]);
        }

        public void ConnectToVpuPort(IVpuPortDataElement elementToConnectTo)
        {
            // Prefers the source element with the same index, else uses the only element
            // connection, so a scalar source (index 0) can feed element 1 of a vectorial port.
            // With several element connections and no match, Single throws.
            IVpuPortElementConnection elementConnection = sourceElements.FirstOrDefault(item => item.Source.ElementIndex == elementToConnectTo.ElementIndex)
                ?? sourceElements.Single();
            elementConnection.AddDestinationElementReference(elementToConnectTo);
        }

        public uint ConnectToVectorialVpuPort(IVectorialVpuPort vectorialVpuPort)
        {
            // Pairs by position up to the shorter side: a source of 3 elements and a destination
            // of 2 connect 0 to 0 and 1 to 1 and return 2.
            int count = Math.Min(sourceElements.Count, vectorialVpuPort.Elements.Length);
            for (int index = 0; index < count; index++)
            {
                sourceElements.ElementAt(index).AddDestinationElementReference(vectorialVpuPort.Elements[index]);
            }

            return (uint)count;
        }

        public void DisconnectFromVpuPort(IVpuPortBase vpuPort)
        {
            foreach (IVpuPortElementConnection elementConnection in sourceElements)
            {
                elementConnection.RemoveAllDestinationPortReferences(vpuPort);
            }
        }

        public void DisconnectFromVpuPort(IVectorialVpuPort vpuPort, uint elementIndex)
        {
            foreach (IVpuPortElementConnection elementConnection in sourceElements)
            {
                elementConnection.RemoveDestinationPortReference(vpuPort, elementIndex);
            }
        }

        private void SetSource(IVpuPortBase vpuPort, params IVpuPortDataElement[] elements)
        {
            foreach (IVpuPortDataElement element in elements)
            {
                // Owner is set before the source reference is given, and each element connection
                // gets a fresh id.
                var elementConnection = new VpuPortElementConnection(Guid.NewGuid()) { Owner = this };
                elementConnection.SetSourceElementReference(element);
                sourceElements.Add(elementConnection);
            }

            // The property name is passed because this call comes from a method, not from the
            // SourcePort setter.
            SetProperty(ref sourcePort, vpuPort, nameof(SourcePort));
        }

        #endregion
    }
}
