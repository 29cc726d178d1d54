/*
 * Builds a small powertrain model in memory and prints it. Main adds two VPUs through AddVpu;
 * their ports share names but point opposite ways. It lets the system pair those ports by name,
 * then places a CAN bus carrying one message between the two VPUs' bus controllers. PortName
 * formats each connection end that is printed, and the run ends by validating the whole system.
 */
using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace Example
{
    /// <summary>
    /// Builds a simulation system of two VPUs, connects their ports by name and their CAN controllers through a bus, and prints it.
    /// </summary>
    internal static class Program
    {
        #region Methods

        private static void Main()
        {
            var system = new SimulationSystem(Guid.NewGuid()) { Name = "Powertrain" };
            // Engine gets output ports and Gearbox input ports with the same two names. Name
            // matching therefore pairs Engine.Speed with Gearbox.Speed and Engine.WheelTorque with
            // Gearbox.WheelTorque.
            IVpu engine = AddVpu(system, "Engine", VpuPortDirection.Out);
            IVpu gearbox = AddVpu(system, "Gearbox", VpuPortDirection.In);
            // When neither Gearbox port is already connected, this prints 2, one per input port,
            // and one connection is created per Engine port.
            Console.WriteLine("Ports connected by name: {0}", system.ConnectUnconnectedPortsByName());
            foreach (IVpuPortConnection connection in system.VpuPortConnections)
            {
                Console.WriteLine("  {0} -> {1}", PortName(connection.SourcePort), string.Join(", ", connection.DestinationPorts.Select(PortName)));
            }

            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Can);
            bus.Name = "PowertrainCan";
            bus.BitsPerSecond = 500000;
            IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
            message.Name = "EngineStatus";
            message.FrameIdentifier = 0x100;
            message.LengthInBit = 64;
            // Single relies on AddVpu having added exactly one bus controller to each VPU; it
            // throws if a VPU holds none or more than one.
            engine.BusControllers.Single().ConnectToBus(bus);
            gearbox.BusControllers.Single().ConnectToBus(bus);
            engine.BusControllers.Single().AddTxMessageReference(message, 1);
            gearbox.BusControllers.Single().AddRxMessageReference(message);

            Console.WriteLine("Bus {0}: {1}, {2} bit/s", bus.Name, bus.ProtocolType, bus.BitsPerSecond);
            foreach (IBusMessage busMessage in bus.BusMessages)
            {
                // The X format prints the frame identifier in hex, so 0x100 appears as "frame
                // 0x100".
                Console.WriteLine("  message {0}: frame 0x{1:X}, {2} bits", busMessage.Name, busMessage.FrameIdentifier, busMessage.LengthInBit);
            }

            foreach (IBusController controller in bus.BusControllers)
            {
                Console.WriteLine(
                    "  controller {0}.{1}: transmits [{2}], receives [{3}]",
                    controller.Owner.Name,
                    controller.Name,
                    string.Join(", ", controller.TxMessages.Select(item => item.Name)),
                    string.Join(", ", controller.RxMessages.Select(item => item.Name)));
            }

            // On a critical finding PerformValidation throws a ValidationException instead of
            // returning false, so this line can end the program.
            Console.WriteLine("Validation passed: {0}", system.PerformValidation(ValidationPhase.BeforeSerialization));
        }

        /// <summary>
        /// Both ports take the same direction, so each VPU is all sources or all sinks. The CAN
        /// controller is named after the VPU, for example "EngineCan".
        /// </summary>
        private static IVpu AddVpu(ISimulationSystem system, string name, VpuPortDirection direction)
        {
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            vpu.Name = name;
            IScalarVpuPort speed = vpu.AddNewScalarVpuPort(Guid.NewGuid());
            speed.Name = "Speed";
            speed.Direction = direction;
            IVectorialVpuPort torque = vpu.AddNewVectorialVpuPort(Guid.NewGuid());
            torque.Name = "WheelTorque";
            torque.Direction = direction;
            torque.ArraySize = 4;
            vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.Can).Name = name + "Can";
            return vpu;
        }

        private static string PortName(IVpuPortBase vpuPort)
        {
            // A vectorial port gets its array size appended: the torque port prints as
            // "Engine.WheelTorque[4]", while the scalar one prints as "Engine.Speed".
            return vpuPort.Owner.Name + "." + vpuPort.Name + (vpuPort is IVectorialVpuPort vectorialPort ? "[" + vectorialPort.ArraySize + "]" : string.Empty);
        }

        #endregion
    }
}
