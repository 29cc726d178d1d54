/*
 * Holds the VPU mode and identifier string of a VPU's target simulation module, both written
 * through SetProperty. It also holds a configuration object, kept through a plain getter and
 * setter method pair.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The module that simulates a VPU's target.
    /// </summary>
    public class TargetSimulationModule : SimulationObject, ITargetSimulationModule
    {
        #region Fields

        private VpuMode vpuMode;

        private string tsmIdentifier;

        /// <summary>
        /// Null until SetTsmConfiguration stores a value. The constructor does not attach it,
        /// unlike the child objects other classes here attach.
        /// </summary>
        private ITsmConfiguration tsmConfiguration;

        #endregion

        #region Properties

        public VpuMode VpuMode
        {
            get { return vpuMode; }
            set { SetProperty(ref vpuMode, value); }
        }

        public string TsmIdentifier
        {
            get { return tsmIdentifier; }
            set { SetProperty(ref tsmIdentifier, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TargetSimulationModule"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public TargetSimulationModule(Guid id)
            : base(id)
        {
        }

        #endregion

        #region Methods

        public ITsmConfiguration GetTsmConfiguration()
        {
            return tsmConfiguration;
        }

        /// <summary>
        /// Assigns the field directly, not through SetProperty as the two properties do. Null is
        /// accepted and is then what GetTsmConfiguration returns.
        /// </summary>
        public void SetTsmConfiguration(ITsmConfiguration tsmConfiguration)
        {
            this.tsmConfiguration = tsmConfiguration;
        }

        #endregion
    }
}
