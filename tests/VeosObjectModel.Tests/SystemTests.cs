/*
 * Checks the SimulationSystem's handling of VPUs and buses, change propagation, validation and
 * reference cleanup. TaggedVpu adds a property with a critical constraint to test how validation
 * reacts to critical failures. The tests show that removals clear owners and configurations at
 * once, while stale references stay until CheckAndRemoveInvalidReferences runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Classes.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Interfaces.Base;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;
using Xunit;

namespace VeosObjectModel.Tests
{
    public class SystemTests
    {
        private class TaggedVpu : Vpu
        {
            public TaggedVpu()
                : base(Guid.NewGuid())
            {
            }

            /// <summary>
            /// Tag is left unset, so this NotEmpty constraint fails, with severity raised to
            /// Critical.
            /// </summary>
            [Validation(Constraints.NotEmpty, OverriddenSeverity = ConstraintSeverity.Critical)]
            public string Tag { get; set; }
        }

        [Fact]
        public void VpusAndBusesAreAddedAndRemovedWithOwnersAndConfigurations()
        {
            var system = new SimulationSystem(Guid.NewGuid());
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Lin);

            Assert.Same(system, vpu.Owner);
            Assert.Same(system, bus.Owner);
            Assert.Same(vpu, system.Vpus[vpu.Id]);
            Assert.Same(vpu, vpu.Configuration.ReferencedVpu);
            Assert.Same(system.ProjectConfiguration, vpu.Configuration.Owner);
            // Pins the COM port a new VPU configuration starts with.
            Assert.Equal(SerialPortEnum.ComPort3, vpu.Configuration.ComPort);

            system.RemoveVpu(vpu);
            system.RemoveBus(bus);
            Assert.Null(vpu.Owner);
            Assert.Null(bus.Owner);
            // Removing the VPU also drops its configuration from the project configuration.
            Assert.Null(vpu.Configuration);
            Assert.Empty(system.Vpus);
            Assert.Empty(system.Buses);
            Assert.Empty(system.ProjectConfiguration.VpuConfigurations);

            vpu.Name = "Ecu";
            // Re-adding creates a new configuration, which takes the name set while the VPU was
            // detached.
            system.AddVpu(vpu);
            Assert.Same(system, vpu.Owner);
            Assert.Equal("Ecu", Assert.Single(system.ProjectConfiguration.VpuConfigurations).VpuName);
        }

        [Fact]
        public void ChangesReachTheSystemUntilTheirObjectIsRemoved()
        {
            var system = new SimulationSystem(Guid.NewGuid());
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            IScalarVpuPort port = vpu.AddNewScalarVpuPort(Guid.NewGuid());
            // Cleared so the later assertion proves the deep element change set it.
            system.IsDirty = false;
            var received = new List<object>();
            system.SimulationPropertyChanged += (sender, e) => received.Add(e);

            // A change on a port's data element two levels down reaches the system's event, with
            // the element as sender and the new value.
            port.Element.InitialValue = 2.5;

            Assert.True(system.IsDirty);
            var args = Assert.IsType<PropertyChangedEventArgsExt<ISimulationObject, double>>(Assert.Single(received));
            Assert.Same(port.Element, args.Sender);
            Assert.Equal(2.5, args.PropertyValue);

            // After the VPU is removed, its element's changes no longer reach the system.
            system.RemoveVpu(vpu);
            received.Clear();
            port.Element.InitialValue = 1;
            Assert.Empty(received);
        }

        [Fact]
        public void PerformValidationReportsErrorsAndThrowsOnCritical()
        {
            var system = new SimulationSystem(Guid.NewGuid()) { Name = "Sys" };
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            vpu.Name = "Ecu";
            IScalarVpuPort port = vpu.AddNewScalarVpuPort(Guid.NewGuid());
            port.Name = "Speed";
            Assert.True(system.PerformValidation(ValidationPhase.BeforeSerialization));

            // A name starting with a digit fails a constraint at Error severity, so validation
            // reports failure without throwing.
            port.Name = "1Speed";
            Assert.Equal(ConstraintSeverity.Error, ((IValidatableObject)port).Validate(ValidationPhase.BeforeSerialization));
            Assert.False(system.PerformValidation(ValidationPhase.BeforeSerialization));

            system.AddVpu(new TaggedVpu { Name = "Tagged" });
            // A Critical failure throws instead; the message names the property, as the validation
            // finding lists it.
            var exception = Assert.Throws<ValidationException>(() => system.PerformValidation(ValidationPhase.AfterDeserialization));
            Assert.Contains("Tag", exception.Message);
        }

        [Fact]
        public void InvalidReferencesAreRemovedAfterRemovals()
        {
            var system = new SimulationSystem(Guid.NewGuid());
            IVpu sender = system.AddNewVpu(Guid.NewGuid());
            IVpu receiver = system.AddNewVpu(Guid.NewGuid());
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Can);
            IBusMessage kept = bus.AddNewBusMessage(Guid.NewGuid());
            IBusMessage dropped = bus.AddNewBusMessage(Guid.NewGuid());
            IBusController senderController = sender.AddNewBusController(Guid.NewGuid(), BusProtocolType.Can);
            IBusController receiverController = receiver.AddNewBusController(Guid.NewGuid(), BusProtocolType.Can);
            senderController.ConnectToBus(bus);
            receiverController.ConnectToBus(bus);
            senderController.AddRxMessageReference(kept);
            senderController.AddRxMessageReference(dropped);
            IVpuPortConnection connection = system.AddNewVpuPortConnection(sender.AddNewScalarVpuPort(Guid.NewGuid()));
            connection.ConnectToVpuPort(receiver.AddNewScalarVpuPort(Guid.NewGuid()));
            IVpuPortElementConnection elementConnection = Assert.Single(connection.SourceElements);

            bus.RemoveBusMessage(dropped);
            system.RemoveVpu(receiver);
            // Removals alone leave the stale reference in place: both messages are still listed.
            Assert.Equal(2, senderController.RxMessages.Count);

            // Drops the removed message, the removed VPU's controller from the bus, and the
            // destination in the removed receiver's port.
            system.CheckAndRemoveInvalidReferences();

            Assert.Equal(new[] { kept }, senderController.RxMessages);
            Assert.Equal(new[] { senderController }, bus.BusControllers);
            Assert.Empty(elementConnection.Destinations);
        }

        [Fact]
        public void ReferenceIsValidWhileEveryOwnerUpToTheRootIsSet()
        {
            var system = new SimulationSystem(Guid.NewGuid());
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Can);
            IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
            IBusMessage removed = bus.AddNewBusMessage(Guid.NewGuid());
            bus.RemoveBusMessage(removed);

            Assert.True(new SimulationObjectReference<IBusMessage>(message).IsReferenceValid());
            Assert.False(new SimulationObjectReference<IBusMessage>(removed).IsReferenceValid());
            Assert.False(new SimulationObjectReference<IBusMessage>(null).IsReferenceValid());
            system.RemoveBus(bus);
            // The message is still in its bus, but the bus is no longer in the system, so the
            // owner chain breaks and the reference becomes invalid.
            Assert.False(new SimulationObjectReference<IBusMessage>(message).IsReferenceValid());
        }
    }
}
