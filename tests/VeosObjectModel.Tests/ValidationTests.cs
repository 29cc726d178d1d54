using System;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;
using Xunit;

namespace VeosObjectModel.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Each property carries a different constraint setup, so the engine tests can tell phase
        /// selection, severity overrides and reference skipping apart.
        /// </summary>
        private class Probe : NamedSimulationObject
        {
            public Probe()
                : base(Guid.NewGuid())
            {
            }

            /// <summary>
            /// Has no attribute, so the theory below can run any single constraint against it
            /// without the engine adding its own results.
            /// </summary>
            public object Value { get; set; }

            /// <summary>
            /// Checked only in the BeforeSerialization phase, so a null Payload fails only there.
            /// </summary>
            [Validation(Constraints.NotNull, ExecutionPhase = ValidationPhase.BeforeSerialization)]
            public object Payload { get; set; }

            /// <summary>
            /// A failing Size is reported as Warning rather than the constraint's own severity.
            /// </summary>
            [Validation(Constraints.Positive, OverriddenSeverity = ConstraintSeverity.Warning)]
            public int Size { get; set; }

            /// <summary>
            /// Null here would be Critical, yet no engine case expects Critical, because reference
            /// properties are skipped.
            /// </summary>
            [Reference]
            [Validation(Constraints.NotNull, OverriddenSeverity = ConstraintSeverity.Critical)]
            public object Target { get; set; }
        }

        [Theory]
        [InlineData(Constraints.Default, null, true)]
        [InlineData(Constraints.NotEmpty, "a", true)]
        [InlineData(Constraints.NotEmpty, "", false)]
        [InlineData(Constraints.NotNull, 0, true)]
        [InlineData(Constraints.NotNull, null, false)]
        [InlineData(Constraints.Owner, null, false)]
        [InlineData(Constraints.ValidFileReference, "no/such/file", false)]
        [InlineData(Constraints.Positive, 1u, true)]
        [InlineData(Constraints.Positive, 0, false)]
        [InlineData(Constraints.NotNegative, 0u, true)]
        [InlineData(Constraints.NotNegative, -0.5, false)]
        [InlineData(Constraints.CIdentifier, "_Port1", true)]
        [InlineData(Constraints.CIdentifier, "1Port", false)]
        [InlineData(Constraints.CIdentifier, null, false)]
        [InlineData(Constraints.Namespace, "a.b_2.C", true)]
        [InlineData(Constraints.Namespace, "a..b", false)]
        [InlineData(Constraints.ValidFloatingPoint, 1.5, true)]
        [InlineData(Constraints.ValidFloatingPoint, double.NaN, false)]
        [InlineData(Constraints.ValidFloatingPoint, double.PositiveInfinity, false)]
        public void ConstraintAppliesItsRule(Constraints constraint, object value, bool expected)
        {
            var probe = new Probe { Value = value };
            var order = new ValidationOrder(probe, typeof(Probe).GetProperty(nameof(Probe.Value)), ValidationPhase.Always);

            // Calling the constraint directly returns only pass or fail, with no severity.
            Assert.Equal(expected, new ValidationConstraint(constraint).Execute(order));
        }

        [Fact]
        public void ValidFileReferenceAcceptsAnExistingFile()
        {
            // GetTempFileName creates an empty file, so the path exists when the constraint checks
            // it.
            string path = Path.GetTempFileName();
            var probe = new Probe { Value = path };
            var order = new ValidationOrder(probe, typeof(Probe).GetProperty(nameof(Probe.Value)), ValidationPhase.Always);

            Assert.True(new ValidationConstraint(Constraints.ValidFileReference).Execute(order));
            File.Delete(path);
        }

        [Theory]
        [InlineData("probe", 1, ValidationPhase.AfterDeserialization, ConstraintSeverity.Information)]
        [InlineData("probe", 1, ValidationPhase.BeforeSerialization, ConstraintSeverity.Error)]
        [InlineData("probe", 0, ValidationPhase.AfterDeserialization, ConstraintSeverity.Warning)]
        [InlineData("1probe", 0, ValidationPhase.AfterDeserialization, ConstraintSeverity.Error)]
        public void EngineSelectsPhaseOverridesSeveritySkipsReferencesAndReturnsHighest(
            string name, int size, ValidationPhase phase, ConstraintSeverity expected)
        {
            var probe = new Probe { Name = name, Size = size };

            Assert.Equal(expected, probe.Validate(phase));
        }

        [Fact]
        public void EngineReturnsNullWhenNoConstraintRan()
        {
            // With no constraint run the result is null rather than Information, so callers can
            // tell the two apart.
            Assert.Null(new ModelFunctions(Guid.NewGuid()).Validate(ValidationPhase.Always));
        }
    }
}
