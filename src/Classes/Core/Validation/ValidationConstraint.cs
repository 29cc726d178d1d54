/*
 * Checks one property value against one rule from the Constraints enum. Execute reads the value
 * through the validation order and picks the test by the constraint given at construction. It
 * returns true when the value passes. The severity is carried for callers to report a failure and
 * does not change the test.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Applies the rule of one <see cref="Constraints"/> value to the property an order names.
    /// </summary>
    public class ValidationConstraint : IValidationConstraint
    {
        #region Fields

        /// <summary>
        /// An ASCII letter or underscore, then any run of letters, digits and underscores. Example:
        /// "_a1" matches, "1a" does not.
        /// </summary>
        private const string CIdentifierPattern = "[A-Za-z_][A-Za-z0-9_]*";

        private readonly Constraints constraint;

        private readonly ConstraintSeverity severity;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the constraint that is applied.
        /// </summary>
        public Constraints Constraint
        {
            get { return constraint; }
        }

        public ConstraintSeverity Severity
        {
            get { return severity; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationConstraint"/> class.
        /// </summary>
        /// <param name="constraint">The constraint to apply.</param>
        /// <param name="severity">The severity of a failure.</param>
        public ValidationConstraint(Constraints constraint, ConstraintSeverity severity = ConstraintSeverity.Error)
        {
            this.constraint = constraint;
            // The default severity is Error when the caller passes none.
            this.severity = severity;
        }

        #endregion

        #region Methods

        public bool Execute(IValidationOrder order)
        {
            object value = order.GetPropertyValue();
            switch (constraint)
            {
                case Constraints.NotEmpty:
                    // A value that is not a string becomes null through the "as" cast and so
                    // fails, just like null or "".
                    return !string.IsNullOrEmpty(value as string);
                case Constraints.NotNull:
                case Constraints.Owner:
                    // Owner applies the same test as NotNull: only a non-null value passes.
                    return value != null;
                case Constraints.ValidFileReference:
                    // A non-string or null value becomes null, and File.Exists returns false for
                    // it, so the check fails.
                    return File.Exists(value as string);
                case Constraints.Positive:
                    return Convert.ToDouble(value) > 0;
                case Constraints.NotNegative:
                    return Convert.ToDouble(value) >= 0;
                case Constraints.CIdentifier:
                    // Anchored at both ends, so the whole text must match. Convert.ToString turns
                    // null into an empty string, which fails.
                    return Regex.IsMatch(Convert.ToString(value), "^" + CIdentifierPattern + "$");
                case Constraints.Namespace:
                    // One or more C identifiers joined by single dots. Example: "a.b_1" passes,
                    // while "a..b", ".a" and "a." fail.
                    return Regex.IsMatch(Convert.ToString(value), "^" + CIdentifierPattern + @"(\." + CIdentifierPattern + ")*$");
                case Constraints.ValidFloatingPoint:
                    double number = Convert.ToDouble(value);
                    // Passes any finite number. NaN, +∞ and -∞ fail, and as with Positive, null
                    // counts as 0 and passes.
                    return !double.IsNaN(number) && !double.IsInfinity(number);
                default:
                    // Any constraint not listed above always passes.
                    return true;
            }
        }

        #endregion
    }
}
