/*
 * Holds the switches that say which services and features a target software offers, and the
 * command interpreter's serial baud rate. It also owns a nested smart feature configuration,
 * created with its own Guid and attached in the constructor. Every flag and the baud rate are
 * written through SetProperty. Vpu reads the baud rate as its pre-build serial baud rate.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The services and features a target software has.
    /// </summary>
    public class TargetSoftwareConfiguration : SimulationObject, ITargetSoftwareConfiguration
    {
        #region Fields

        /// <summary>
        /// Readonly and exposed without a setter, so it is never null and cannot be replaced. Its
        /// own flags are changed on that object.
        /// </summary>
        private readonly SmartFeatureManagerConfiguration smartFeatureManagerConfiguration = new SmartFeatureManagerConfiguration(Guid.NewGuid());

        private bool hasOperatingSystem;

        private bool hasXcp;

        private bool hasDataAccessPoints;

        /// <summary>
        /// Not tied to the nested smart feature configuration in this class. That object exists
        /// whether this flag is true or false.
        /// </summary>
        private bool hasSmartFeatureManagers;

        private bool hasSimulatorAbstraction;

        private bool hasMessageService;

        private bool hasDebugService;

        /// <summary>
        /// Starts at default(SerialBaudRate). Vpu.PreBuildSerialCommunicationBaudRate reads this
        /// value on every access.
        /// </summary>
        private SerialBaudRate commandInterpreterSerialBaudRate;

        #endregion

        #region Properties

        public bool HasOperatingSystem
        {
            get { return hasOperatingSystem; }
            set { SetProperty(ref hasOperatingSystem, value); }
        }

        public bool HasXcp
        {
            get { return hasXcp; }
            set { SetProperty(ref hasXcp, value); }
        }

        public bool HasDataAccessPoints
        {
            get { return hasDataAccessPoints; }
            set { SetProperty(ref hasDataAccessPoints, value); }
        }

        public bool HasSmartFeatureManagers
        {
            get { return hasSmartFeatureManagers; }
            set { SetProperty(ref hasSmartFeatureManagers, value); }
        }

        public bool HasSimulatorAbstraction
        {
            get { return hasSimulatorAbstraction; }
            set { SetProperty(ref hasSimulatorAbstraction, value); }
        }

        public bool HasMessageService
        {
            get { return hasMessageService; }
            set { SetProperty(ref hasMessageService, value); }
        }

        public bool HasDebugService
        {
            get { return hasDebugService; }
            set { SetProperty(ref hasDebugService, value); }
        }

        public SerialBaudRate CommandInterpreterSerialBaudRate
        {
            get { return commandInterpreterSerialBaudRate; }
            set { SetProperty(ref commandInterpreterSerialBaudRate, value); }
        }

        public ISmartFeatureManagerConfiguration SmartFeatureManagerConfiguration
        {
            get { return smartFeatureManagerConfiguration; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetSoftwareConfiguration"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public TargetSoftwareConfiguration(Guid id)
            : base(id)
        {
            // Attached once, here, as the only child this configuration owns.
            Attach(smartFeatureManagerConfiguration);
        }

        #endregion
    }
}
