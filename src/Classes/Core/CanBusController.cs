using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A bus controller for a CAN bus.
    /// </summary>
    public class CanBusController : BusController, ICanBusController
    {
        #region Fields

        private CanBusOperationMode operationMode;

        private bool isExtended;

        #endregion

        #region Properties

        public CanBusOperationMode OperationMode
        {
            get { return operationMode; }
            set { SetProperty(ref operationMode, value); }
        }

        public bool IsExtended
        {
            get { return isExtended; }
            set { SetProperty(ref isExtended, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CanBusController"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public CanBusController(Guid id)
            : base(id, BusProtocolType.Can)
        {
        }

        #endregion
    }
}
