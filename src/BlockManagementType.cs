namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// This enum contains the supported capabilities of memory management.
    /// </summary>
    public enum BlockManagementType
    {
        /// <summary>
        /// DataSet management.
        /// </summary>
        DataSet,

        /// <summary>
        /// Native NVRAM like.
        /// </summary>
        Native,

        /// <summary>
        /// Redundant support.
        /// </summary>
        Redundant
    }
}
