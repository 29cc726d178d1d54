namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Enums
{
    /// <summary>
    /// Supported serial communications BAUD rates.
    /// </summary>
    public enum SerialBaudRate : uint
    {
        /// <summary>
        /// Zero is the default, and every other value equals its baud rate.
        /// </summary>
        Unknown = 0,

        b9600 = 9600,

        b19200 = 19200,

        b38400 = 38400,

        b57600 = 57600,

        b115200 = 115200
    }
}
