/*
 * Lists the kinds of file a reference can hold, numbered explicitly from 0 to 10 in declaration
 * order.
 */
namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Supported types of referenced files.
    /// </summary>
    public enum FileType
    {
        Asap2 = 0,

        Map = 1,

        Sdf = 2,

        Ssd = 3,

        Trc = 4,

        Trz = 5,

        Vpu = 6,

        Xml = 7,

        VpuExecutableFile = 8,

        VpuDownloadFile = 9,

        Custom = 10
    }
}
