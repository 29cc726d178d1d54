/*
 * Checks VPU ports, their data elements and the connections between them. AddPort builds a scalar
 * or vectorial port with a name and direction. The tests then cover element ownership and naming,
 * resizing, connecting scalar and vectorial ports, element-wise connection, and connecting
 * unconnected inputs by name.
 */
using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using Xunit;

namespace VeosObjectModel.Tests
{
    public class PortTests
    {
        private readonly SimulationSystem system = new SimulationSystem(Guid.NewGuid());

        /// <summary>
        /// An array size of 0 means a scalar port; any other size makes a vectorial port, whose
        /// elements are only created when ArraySize is set.
        /// </summary>
        private static IVpuPortBase AddPort(IVpu vpu, string name, VpuPortDirection direction, uint arraySize = 0)
        {
            IVpuPortBase port = arraySize == 0 ? (IVpuPortBase)vpu.AddNewScalarVpuPort(Guid.NewGuid()) : vpu.AddNewVectorialVpuPort(Guid.NewGuid());
            if (port is IVectorialVpuPort vectorialPort)
            {
                vectorialPort.ArraySize = arraySize;
            }

            port.Name = name;
            port.Direction = direction;
            return port;
        }

        [Fact]
        public void PortsHoldTheirDataElements()
        {
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            IScalarVpuPort scalar = vpu.AddNewScalarVpuPort(Guid.NewGuid());
            IVectorialVpuPort vectorial = vpu.AddNewVectorialVpuPort(Guid.NewGuid());
            scalar.Name = "Speed";
            vectorial.AccessIndex = 10;
            vectorial.ArraySize = 3;

            Assert.Same(vpu, scalar.Owner);
            Assert.Same(scalar, scalar.Element.Owner);
            // The element has no name of its own yet, so it shows the port's name until it is
            // named itself.
            Assert.Equal("Speed", scalar.Element.Name);
            scalar.Element.Name = "SpeedValue";
            Assert.Equal("SpeedValue", scalar.Element.Name);
            Assert.Equal(new uint[] { 0, 1, 2 }, vectorial.Elements.Select(item => item.ElementIndex));
            // InternalAccessIndex is AccessIndex plus ElementIndex: 10 + 0, 10 + 1, 10 + 2.
            Assert.Equal(new uint[] { 10, 11, 12 }, vectorial.Elements.Select(item => item.InternalAccessIndex));

            vpu.RemoveVpuPort(scalar);
            Assert.Null(scalar.Owner);
            Assert.Equal(new IVpuPortBase[] { vectorial }, vpu.VpuPorts);
        }

        [Fact]
        public void ResizingAVectorialPortKeepsLowerElementsAndReleasesRemovedOnes()
        {
            var vectorial = (IVectorialVpuPort)AddPort(system.AddNewVpu(Guid.NewGuid()), "Gear", VpuPortDirection.In, 3);
            IVpuPortDataElement[] before = vectorial.Elements;

            // Shrinking from 3 to 2 detaches element 2 and clears its owner, while elements 0 and
            // 1 stay the same objects.
            vectorial.ArraySize = 2;
            Assert.Equal(before.Take(2), vectorial.Elements);
            Assert.Null(before[2].Owner);

            // Growing from 2 to 4 keeps the existing elements and creates new ones at indexes 2
            // and 3; the released element 2 is not reused.
            vectorial.ArraySize = 4;
            Assert.Same(before[1], vectorial.Elements[1]);
            Assert.Equal(new uint[] { 2, 3 }, vectorial.Elements.Skip(2).Select(item => item.ElementIndex));
            Assert.All(vectorial.Elements, item => Assert.Same(vectorial, item.Owner));
        }

        [Fact]
        public void PortConnectionsConnectAndDisconnectElements()
        {
            var source = (IScalarVpuPort)AddPort(system.AddNewVpu(Guid.NewGuid()), "Speed", VpuPortDirection.Out);
            IVpu receiver = system.AddNewVpu(Guid.NewGuid());
            var scalar = (IScalarVpuPort)AddPort(receiver, "Speed", VpuPortDirection.In);
            var vectorial = (IVectorialVpuPort)AddPort(receiver, "Speeds", VpuPortDirection.In, 2);
            int stateChanges = 0;
            system.ConnectionStateChanged += (sender, e) => stateChanges++;

            IVpuPortConnection connection = system.AddNewVpuPortConnection(source);
            connection.ConnectToVpuPort(scalar);
            // The scalar source has element index 0, which matches no destination index 1, so the
            // only element connection feeds vectorial element 1.
            connection.ConnectToVpuPort(vectorial, 1);

            Assert.Same(source, connection.SourcePort);
            Assert.Equal(new IVpuPortBase[] { scalar, vectorial }, connection.DestinationPorts);
            Assert.True(source.Element.IsConnected);
            Assert.True(scalar.Element.IsConnected);
            Assert.Same(source.Element, vectorial.Elements[1].SourceElementReference);
            Assert.False(vectorial.Elements[0].IsConnected);
            // Pins down that creating the connection and the two connects raise three
            // ConnectionStateChanged events in all.
            Assert.Equal(3, stateChanges);

            connection.DisconnectFromVpuPort(scalar);
            Assert.False(scalar.Element.IsConnected);
            Assert.Null(scalar.Element.SourceElementReference);
            // The source stays connected because vectorial element 1 still takes its value.
            Assert.True(source.Element.IsConnected);

            system.RemoveVpuPortConnection(connection);
            Assert.Empty(system.VpuPortConnections);
            // Removing the whole connection releases the remaining destination and the source.
            Assert.False(vectorial.Elements[1].IsConnected);
            Assert.False(source.Element.IsConnected);
        }

        [Fact]
        public void VectorialPortsConnectElementWise()
        {
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            var source = (IVectorialVpuPort)AddPort(vpu, "Out", VpuPortDirection.Out, 3);
            var destination = (IVectorialVpuPort)AddPort(vpu, "In", VpuPortDirection.In, 2);

            // Pairing stops at the shorter port: 3 source elements against 2 destination elements
            // make 2 pairs.
            Assert.Equal(2u, system.AddNewVpuPortConnection(source).ConnectToVectorialVpuPort(destination));
            Assert.Equal(source.Elements.Take(2), destination.Elements.Select(item => item.SourceElementReference));

            // A second connection with source element 2 only.
            IVpuPortConnection single = system.AddNewVpuPortConnection(source, 2);
            // This connection has no destination at element 0, so the reference from the first
            // connection stays.
            single.DisconnectFromVpuPort(destination, 0);
            Assert.Same(source.Elements[0], destination.Elements[0].SourceElementReference);
            // No element connection here has index 0, so the only one, from source element 2, is
            // used, and it replaces the destination's source reference.
            single.ConnectToVpuPort(destination.Elements[0]);
            Assert.Same(source.Elements[2], destination.Elements[0].SourceElementReference);
        }

        [Fact]
        public void UnconnectedInputPortsAreConnectedByName()
        {
            IVpu sender = system.AddNewVpu(Guid.NewGuid());
            IVpu receiver = system.AddNewVpu(Guid.NewGuid());
            var speedOut = AddPort(sender, "Speed", VpuPortDirection.Out);
            AddPort(sender, "Gear", VpuPortDirection.Out, 2);
            AddPort(receiver, "Speed", VpuPortDirection.Out);
            var speedIn = (IScalarVpuPort)AddPort(receiver, "Speed", VpuPortDirection.In);
            var gearIn = (IVectorialVpuPort)AddPort(receiver, "Gear", VpuPortDirection.In, 2);
            var connectedIn = (IScalarVpuPort)AddPort(sender, "Speed", VpuPortDirection.In);
            var otherOut = AddPort(receiver, "Other", VpuPortDirection.Out);
            system.AddNewVpuPortConnection(otherOut).ConnectToVpuPort(connectedIn);
            AddPort(receiver, "Unknown", VpuPortDirection.In);

            // Expects 2 new connections: Speed and Gear inputs of the receiver, fed by the
            // sender's outputs. The already connected input keeps its source, and "Unknown" has no
            // output of that name.
            Assert.Equal(2, system.ConnectUnconnectedPortsByName());

            Assert.Same(speedOut, speedIn.Element.SourceElementReference.Owner);
            Assert.All(gearIn.Elements, item => Assert.True(item.IsConnected));
            Assert.Same(otherOut, connectedIn.Element.SourceElementReference.Owner);
            // One connection from before plus the two made by name.
            Assert.Equal(3, system.VpuPortConnections.Count);
            // A second run finds nothing left to connect.
            Assert.Equal(0, system.ConnectUnconnectedPortsByName());
        }
    }
}
