using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// An attribute that manages the validation constraints and logic for a certain class property that implements validation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class ValidationAttribute : Attribute
    {
        #region Fields

        private readonly Constraints constraint;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the constraint that this attribute manages.
        /// </summary>
        public Constraints Constraint
        {
            get { return constraint; }
        }

        /// <summary>
        /// Gets or sets the execution phase(<see cref="Validation.ValidationPhase"/>) that defines when the validation will be executed.
        /// </summary>
        public ValidationPhase ExecutionPhase { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="Validation.ConstraintSeverity"/> that overrides the default <see cref="Validation.ConstraintSeverity"/>.
        /// </summary>
        public ConstraintSeverity OverriddenSeverity { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationAttribute"/> class.
        /// </summary>
        /// <param name="constraint">The constraint that this attribute shall manage.</param>
        public ValidationAttribute(Constraints constraint)
        {
            // Each attribute carries exactly one constraint, and AllowMultiple lets one property
            // stack several of them.
            this.constraint = constraint;
            // ValidationPhase has no member with value 0, so an unset phase would match no named
            // phase. Named arguments such as ExecutionPhase = ValidationPhase.AfterDeserialization
            // run after the constructor and override this.
            ExecutionPhase = ValidationPhase.Always;
        }

        #endregion
    }
}
