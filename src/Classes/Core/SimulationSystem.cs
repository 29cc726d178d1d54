/*
 * Holds a simulation system's VPUs, port connections and buses, plus its meta-data, meta-data file
 * and project configuration, all attached as sub-elements. A change anywhere below therefore
 * climbs through NotifyDirtyFlag, marking the system dirty and raising its events. Adding a VPU
 * sets its owner and creates its VpuConfiguration, and removing it undoes both.
 * ConnectUnconnectedPortsByName links input ports to equally named output ports. PerformValidation
 * and CheckAndRemoveInvalidReferences walk the system and every descendant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The root of the object model: a simulation system of VPUs, the connections of their ports, and buses.
    /// </summary>
    public class SimulationSystem : NamedSimulationObject, ISimulationSystem
    {
        #region Fields

        private readonly MetaDataInfo metaData = new MetaDataInfo(Guid.NewGuid());

        private readonly FileReference metaDataFile = new FileReference(Guid.NewGuid(), FileType.Sdf, nameof(MetaDataFile));

        private readonly ProjectConfiguration projectConfiguration = new ProjectConfiguration(Guid.NewGuid());

        /// <summary>
        /// The three collections are attached in the constructor. Each Count change, and each
        /// change an element forwards, therefore reaches this system, and Descendants walks into
        /// the elements.
        /// </summary>
        private readonly ElementCollection<IVpu> vpus = new ElementCollection<IVpu>();

        private readonly ElementCollection<IVpuPortConnection> vpuPortConnections = new ElementCollection<IVpuPortConnection>();

        private readonly ElementCollection<IBus> buses = new ElementCollection<IBus>();

        #endregion

        #region Properties

        public event Action<object, PropertyChangedEventArgs> SimulationPropertyChanged;

        public event Action<object, PropertyChangedEventArgs> ConnectionStateChanged;

        public IMetaDataInfo MetaData
        {
            get { return metaData; }
        }

        public IFileReference MetaDataFile
        {
            get { return metaDataFile; }
        }

        public IProjectConfiguration ProjectConfiguration
        {
            get { return projectConfiguration; }
        }

        /// <summary>
        /// Callers only get read-only views because the collections' Add and Remove are internal,
        /// so all changes go through the methods below.
        /// </summary>
        public IReadOnlyElementCollection<IVpu> Vpus
        {
            get { return vpus; }
        }

        public IReadOnlyElementCollection<IVpuPortConnection> VpuPortConnections
        {
            get { return vpuPortConnections; }
        }

        public IReadOnlyElementCollection<IBus> Buses
        {
            get { return buses; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationSystem"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public SimulationSystem(Guid id)
            : base(id)
        {
            projectConfiguration.Owner = this;
            Attach(metaData);
            Attach(metaDataFile);
            Attach(projectConfiguration);
            Attach(vpus);
            Attach(vpuPortConnections);
            Attach(buses);
        }

        #endregion

        #region Methods

        public IVpu AddNewVpu(Guid guid)
        {
            var vpu = new Vpu(guid);
            AddVpu(vpu);
            return vpu;
        }

        /// <summary>
        /// The cast throws for an IVpu that is not a Vpu. There is no duplicate check: adding the
        /// same VPU twice lists it twice and gives it a second VpuConfiguration.
        /// </summary>
        public void AddVpu(IVpu vpu)
        {
            ((Vpu)vpu).Owner = this;
            vpus.Add(vpu);
            projectConfiguration.AddVpuConfiguration(new VpuConfiguration(Guid.NewGuid(), vpu));
        }

        /// <summary>
        /// The configuration is read before the VPU leaves the collection, and a null one is
        /// skipped. The owner is cleared and the configuration removed even when the VPU was not in
        /// this system.
        /// </summary>
        public void RemoveVpu(IVpu vpu)
        {
            var configuration = (VpuConfiguration)vpu.Configuration;
            vpus.Remove(vpu);
            ((Vpu)vpu).Owner = null;
            if (configuration != null)
            {
                projectConfiguration.RemoveVpuConfiguration(configuration);
            }
        }

        public IBus AddNewBus(Guid busId, BusProtocolType protocolType)
        {
            var bus = new Bus(busId, protocolType);
            AddBus(bus);
            return bus;
        }

        public void AddBus(IBus bus)
        {
            ((Bus)bus).Owner = this;
            buses.Add(bus);
        }

        /// <summary>
        /// The bus leaves the collection first, then loses its owner; the cast throws for an IBus
        /// that is not a Bus.
        /// </summary>
        public void RemoveBus(IBus bus)
        {
            buses.Remove(bus);
            ((Bus)bus).Owner = null;
        }

        /// <summary>
        /// The source is set before the connection joins the collection, so it is never listed
        /// without a source.
        /// </summary>
        public IVpuPortConnection AddNewVpuPortConnection(IVpuPortBase sourcePort)
        {
            var vpuPortConnection = new VpuPortConnection(Guid.NewGuid());
            vpuPortConnection.SetSourcePortReference(sourcePort);
            AddVpuPortConnection(vpuPortConnection);
            return vpuPortConnection;
        }

        public IVpuPortConnection AddNewVpuPortConnection(IVectorialVpuPort sourcePort, uint elementIndex)
        {
            var vpuPortConnection = new VpuPortConnection(Guid.NewGuid());
            vpuPortConnection.SetSourcePortReference(sourcePort, elementIndex);
            AddVpuPortConnection(vpuPortConnection);
            return vpuPortConnection;
        }

        public void AddVpuPortConnection(IVpuPortConnection vpuPortConnection)
        {
            vpuPortConnections.Add(vpuPortConnection);
        }

        /// <summary>
        /// Each destination port is disconnected before the connection itself leaves the
        /// collection.
        /// </summary>
        public void RemoveVpuPortConnection(IVpuPortConnection vpuPortConnection)
        {
            foreach (IVpuPortBase destinationPort in vpuPortConnection.DestinationPorts)
            {
                vpuPortConnection.DisconnectFromVpuPort(destinationPort);
            }

            vpuPortConnections.Remove(vpuPortConnection);
        }

        /// <summary>
        /// Returns the number of input ports connected. Unnamed ports are ignored, and for each
        /// name the first output port in VPU and port order wins. An input port is skipped if any
        /// of its elements is already connected or no output port shares its name. An existing
        /// connection from that output port is reused, otherwise a new one is made. Example:
        /// outputs Speed, and inputs Speed and Brake, give 1, because Brake has no match. Names
        /// match across all VPUs, including the input's own VPU.
        /// </summary>
        public int ConnectUnconnectedPortsByName()
        {
            List<IVpuPortBase> vpuPorts = vpus.SelectMany(item => item.VpuPorts).Where(item => item.Name != null).ToList();
            var outputPorts = new Dictionary<string, IVpuPortBase>();
            foreach (IVpuPortBase outputPort in vpuPorts.Where(item => item.Direction == VpuPortDirection.Out))
            {
                if (!outputPorts.ContainsKey(outputPort.Name))
                {
                    outputPorts.Add(outputPort.Name, outputPort);
                }
            }

            int connectedCount = 0;
            foreach (IVpuPortBase inputPort in vpuPorts.Where(item => item.Direction == VpuPortDirection.In))
            {
                if (VpuPortBase.ElementsOf(inputPort).Any(item => item.IsConnected) || !outputPorts.TryGetValue(inputPort.Name, out IVpuPortBase outputPort))
                {
                    continue;
                }

                IVpuPortConnection vpuPortConnection = vpuPortConnections.FirstOrDefault(item => item.SourcePort == outputPort) ?? AddNewVpuPortConnection(outputPort);
                vpuPortConnection.ConnectToVpuPort(inputPort);
                connectedCount++;
            }

            return connectedCount;
        }

        /// <summary>
        /// The system itself is checked first, then every descendant depth-first, while findings
        /// gather text. A Critical result throws with the findings joined by line breaks. An Error
        /// result returns false, and no result or any other severity returns true.
        /// </summary>
        public bool PerformValidation(ValidationPhase phase)
        {
            var findings = new List<string>();
            ConstraintSeverity? highest = null;
            foreach (SimulationObject simulationObject in Descendants().Prepend(this))
            {
                highest = ValidationEngine.Highest(highest, ValidationEngine.Validate(simulationObject, phase, findings));
            }

            if (highest == ConstraintSeverity.Critical)
            {
                throw new ValidationException(string.Join(Environment.NewLine, findings));
            }

            return highest != ConstraintSeverity.Error;
        }

        public void CheckAndRemoveInvalidReferences()
        {
            // ToList completes the lazy walk before any holder runs, so the walk does not run over
            // child lists while a holder changes them.
            foreach (IReferenceHolder referenceHolder in Descendants().OfType<IReferenceHolder>().ToList())
            {
                referenceHolder.CheckAndRemoveInvalidReferences();
            }
        }

        /// <summary>
        /// The sender stays the object that changed, not this system. For example, renaming a VPU
        /// reaches here through the VPU collection with the VPU as sender. ConnectionStateChanged
        /// fires only for changes named IsConnected.
        /// </summary>
        public override void NotifyDirtyFlag(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            base.NotifyDirtyFlag(sender, propertyChangedEventArgs);
            SimulationPropertyChanged?.Invoke(sender, propertyChangedEventArgs);
            if (propertyChangedEventArgs.PropertyName == nameof(IVpuPortDataElement.IsConnected))
            {
                ConnectionStateChanged?.Invoke(sender, propertyChangedEventArgs);
            }
        }

        #endregion
    }
}
