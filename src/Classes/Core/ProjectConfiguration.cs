/*
 * Keeps the settings of one simulation run, together with the VPU configurations it owns. The
 * settings are times, a real-time factor, log and debugger switches and a project name. Outside
 * code sees the configurations only as a read-only collection. Entries join and leave only through
 * the internal add and remove methods, which keep each entry's Owner in step with membership. Each
 * scalar setting is written through SetProperty.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The settings of a simulation project and its VPUs.
    /// </summary>
    public class ProjectConfiguration : SimulationObject, IProjectConfiguration
    {
        #region Fields

        /// <summary>
        /// Readonly and created with the object, so it is never null and never swapped for another
        /// instance.
        /// </summary>
        private readonly ElementCollection<IVpuConfiguration> vpuConfigurations = new ElementCollection<IVpuConfiguration>();

        private double simulationTime;

        private double realTimeFactor;

        private double breakAtTime;

        private double stepTime;

        private bool enableSimulationLog;

        private bool enableBusSimulationLog;

        private bool attachToDebugger;

        private string projectName;

        #endregion

        #region Properties

        /// <summary>
        /// Only code in this assembly can set it; nothing in this class assigns it.
        /// </summary>
        public ISimulationSystem Owner { get; internal set; }

        /// <summary>
        /// Returns the same collection instance typed as read-only, so callers are steered to the
        /// internal add and remove methods.
        /// </summary>
        public IReadOnlyElementCollection<IVpuConfiguration> VpuConfigurations
        {
            get { return vpuConfigurations; }
        }

        public double SimulationTime
        {
            get { return simulationTime; }
            set { SetProperty(ref simulationTime, value); }
        }

        public double RealTimeFactor
        {
            get { return realTimeFactor; }
            set { SetProperty(ref realTimeFactor, value); }
        }

        public double BreakAtTime
        {
            get { return breakAtTime; }
            set { SetProperty(ref breakAtTime, value); }
        }

        public double StepTime
        {
            get { return stepTime; }
            set { SetProperty(ref stepTime, value); }
        }

        public bool EnableSimulationLog
        {
            get { return enableSimulationLog; }
            set { SetProperty(ref enableSimulationLog, value); }
        }

        public bool EnableBusSimulationLog
        {
            get { return enableBusSimulationLog; }
            set { SetProperty(ref enableBusSimulationLog, value); }
        }

        public bool AttachToDebugger
        {
            get { return attachToDebugger; }
            set { SetProperty(ref attachToDebugger, value); }
        }

        public string ProjectName
        {
            get { return projectName; }
            set { SetProperty(ref projectName, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectConfiguration"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public ProjectConfiguration(Guid id)
            : base(id)
        {
            // Attaching happens once, in the constructor, for the single collection this object
            // owns.
            Attach(vpuConfigurations);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a VPU configuration and becomes its owner.
        /// </summary>
        /// <param name="vpuConfiguration">The VPU configuration.</param>
        internal void AddVpuConfiguration(VpuConfiguration vpuConfiguration)
        {
            // The owner is set before the entry joins the collection. Any configuration found in
            // the collection therefore already points back to this project.
            vpuConfiguration.Owner = this;
            vpuConfigurations.Add(vpuConfiguration);
        }

        /// <summary>
        /// Removes a VPU configuration, which keeps no owner.
        /// </summary>
        /// <param name="vpuConfiguration">The VPU configuration.</param>
        internal void RemoveVpuConfiguration(VpuConfiguration vpuConfiguration)
        {
            vpuConfigurations.Remove(vpuConfiguration);
            // Cleared only after the removal, so a configuration taken out no longer points back
            // here.
            vpuConfiguration.Owner = null;
        }

        #endregion
    }
}
