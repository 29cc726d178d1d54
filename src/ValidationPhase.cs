namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Defines the phase when the validation will be executed.
    /// </summary>
    public enum ValidationPhase
    {
        /// <summary>
        /// Validation called after de-serialization (automatically without VEOS-config and ECU-TESTset, from other external suppliers)
        /// </summary>
        AfterDeserializationExternal = 3,

        /// <summary>
        /// The validation will be executed after deserialization.
        /// </summary>
        AfterDeserialization = 2,

        /// <summary>
        /// The validation will be executed before serialization.
        /// </summary>
        BeforeSerialization = 1,

        /// <summary>
        /// The validation will always be executed.
        /// </summary>
        Always = 5
    }
}
