/*
 * Holds three on/off flags of a target software's smart features: DS DAQ, motion service and
 * real-time testing. Each flag is written through SetProperty, and the class has no children and
 * no other logic.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// The smart features a target software has.
    /// </summary>
    public class SmartFeatureManagerConfiguration : SimulationObject, ISmartFeatureManagerConfiguration
    {
        #region Fields

        /// <summary>
        /// All three flags start false, as C# defaults bool fields, until a setter changes them.
        /// </summary>
        private bool hasDsDaq;

        private bool hasMotionService;

        private bool hasRealTimeTesting;

        #endregion

        #region Properties

        public bool HasDsDaq
        {
            get { return hasDsDaq; }
            set { SetProperty(ref hasDsDaq, value); }
        }

        public bool HasMotionService
        {
            get { return hasMotionService; }
            set { SetProperty(ref hasMotionService, value); }
        }

        public bool HasRealTimeTesting
        {
            get { return hasRealTimeTesting; }
            set { SetProperty(ref hasRealTimeTesting, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartFeatureManagerConfiguration"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public SmartFeatureManagerConfiguration(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
