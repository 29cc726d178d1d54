namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// Provides access to the reference holder-interface.
    /// </summary>
    public interface IReferenceHolder
    {
        /// <summary>
        /// Checks and removes all invalid references that are contained in this instance.
        /// </summary>
        void CheckAndRemoveInvalidReferences();
    }
}
