/*
 * Names three port directions, each with a Description attribute that holds its display text.
 */
using System.ComponentModel;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Supported VPU port directions.
    /// </summary>
    public enum VpuPortDirection
    {
        [Description("Input")]
        In = 0,

        [Description("Inout")]
        InOut = 1,

        [Description("Output")]
        Out = 2
    }
}
