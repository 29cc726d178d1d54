using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>
    /// Validates a simulation object against the <see cref="ValidationAttribute"/>s of its class's and interfaces' properties.
    /// </summary>
    internal static class ValidationEngine
    {
        #region Methods

        /// <summary>
        /// Runs each <see cref="ValidationAttribute"/> of the object whose phase is <see cref="ValidationPhase.Always"/> or the current one,
        /// and writes each failure to the log. Properties of the class marked with <see cref="ReferenceAttribute"/> are left out.
        /// </summary>
        /// <param name="objectToCheck">The object to check.</param>
        /// <param name="currentPhase">The current phase.</param>
        /// <param name="findings">Receives a line for each failure, when not <c>null</c>.</param>
        /// <returns><c>null</c> when no constraint ran; else the highest severity that failed, or <see cref="ConstraintSeverity.Information"/>.</returns>
        public static ConstraintSeverity? Validate(ISimulationObject objectToCheck, ValidationPhase currentPhase, ICollection<string> findings)
        {
            Type type = objectToCheck.GetType();
            PropertyInfo[] classProperties = type.GetProperties();
            ConstraintSeverity? result = null;
            foreach (PropertyInfo property in classProperties.Concat(type.GetInterfaces().SelectMany(item => item.GetProperties())))
            {
                if (classProperties.Any(item => item.Name == property.Name && Attribute.IsDefined(item, typeof(ReferenceAttribute), true)))
                {
                    continue;
                }

                foreach (ValidationAttribute attribute in Attribute.GetCustomAttributes(property, typeof(ValidationAttribute), true))
                {
                    if (attribute.ExecutionPhase != ValidationPhase.Always && attribute.ExecutionPhase != currentPhase)
                    {
                        continue;
                    }

                    ValidationConstraint constraint = attribute.OverriddenSeverity == ConstraintSeverity.Information
                        ? new ValidationConstraint(attribute.Constraint)
                        : new ValidationConstraint(attribute.Constraint, attribute.OverriddenSeverity);
                    ConstraintSeverity outcome = ConstraintSeverity.Information;
                    if (!constraint.Execute(new ValidationOrder(objectToCheck, property, currentPhase)))
                    {
                        outcome = constraint.Severity;
                        string finding = string.Format(
                            "{0}: {1} {2} '{3}': property {4} fails constraint {5}",
                            outcome,
                            type.Name,
                            objectToCheck.Id,
                            (objectToCheck as INamedSimulationObject)?.Name,
                            property.Name,
                            constraint.Constraint);
                        Trace.WriteLine(finding);
                        findings?.Add(finding);
                    }

                    result = Highest(result, outcome);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the higher of two severities, where <c>null</c> is the lowest.
        /// </summary>
        /// <param name="first">The first severity.</param>
        /// <param name="second">The second severity.</param>
        /// <returns>The higher severity.</returns>
        public static ConstraintSeverity? Highest(ConstraintSeverity? first, ConstraintSeverity? second)
        {
            return !first.HasValue || second > first ? second : first;
        }

        #endregion
    }
}
