using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A message a CAN bus transmits.
    /// </summary>
    public class CanBusMessage : BusMessage, ICanBusMessage
    {
        #region Fields

        private bool isExtended;

        #endregion

        #region Properties

        public bool IsExtended
        {
            get { return isExtended; }
            set { SetProperty(ref isExtended, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CanBusMessage"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public CanBusMessage(Guid id)
            : base(id)
        {
        }

        #endregion
    }
}
