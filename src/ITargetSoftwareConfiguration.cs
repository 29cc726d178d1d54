using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the target software configuration-interface.
    /// </summary>
    public interface ITargetSoftwareConfiguration : ISimulationObject
    {
        /// <summary>
        /// Gets or sets a value indicating whether the target has an operating system.
        /// </summary>
        bool HasOperatingSystem { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has a XCP protocol.
        /// </summary>
        bool HasXcp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has a data access points.
        /// </summary>
        bool HasDataAccessPoints { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has smart feature managers.
        /// </summary>
        bool HasSmartFeatureManagers { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has simulator abstraction.
        /// </summary>
        bool HasSimulatorAbstraction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has message service.
        /// </summary>
        bool HasMessageService { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the target has debug service.
        /// </summary>
        bool HasDebugService { get; set; }

        /// <summary>
        /// Gets or sets the command interpreter serial baud rate.
        /// </summary>
        SerialBaudRate CommandInterpreterSerialBaudRate { get; set; }

        /// <summary>
        /// Gets the smart feature managers.
        /// </summary>
        // NOTE: Refactoring because of #7868 (redundant classes)
        ISmartFeatureManagerConfiguration SmartFeatureManagerConfiguration { get; }
    }
}
