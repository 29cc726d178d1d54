using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Supported VPU port transmission functions.
    /// </summary>
    [Flags]
    public enum VpuPortTransmissionFunction : uint
    {
        /// <summary>
        /// Port is accessible from I/O and testing simulator abstraction. So it can be used either by I/O systems, smart managers or testing (autobox testing, TestProc, ...).
        /// </summary>
        Raw = 0,

        /// <summary>
        /// Port is only accessible from simulator I/O – managers so it can only be used by I/O systems and smart managers.
        /// </summary>
        IO = 1,

        /// <summary>
        /// Port is only accessible from testing simulator abstraction: It can be used only from testing – only tools, such as
        /// autobox testing and TestProc.
        /// </summary>
        Testing = 1 << 1
    }
}
