/*
 * Tests of the VEOS object model that build VPUs, buses, bus controllers, target software, file
 * references and ports through the factory methods of one SimulationSystem. Each test connects,
 * adds or removes objects, then checks owner links, collection contents and flags such as IsDirty
 * and IsValid. The file-reference test writes a real temporary file so that validity and checksum
 * come from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;
using Xunit;

namespace VeosObjectModel.Tests
{
    public class VpuTests
    {
        /// <summary>
        /// Has no members; it is used only to show that the target simulation module returns the
        /// very instance it was given.
        /// </summary>
        private class TsmConfiguration : ITsmConfiguration
        {
        }

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test works on its own
        /// system.
        /// </summary>
        private readonly SimulationSystem system = new SimulationSystem(Guid.NewGuid());

        [Fact]
        public void BusesCarryMessagesBetweenControllers()
        {
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Can);
            IBus other = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Can);
            var message = Assert.IsAssignableFrom<ICanBusMessage>(bus.AddNewBusMessage(Guid.NewGuid()));
            message.Name = "Speed";
            message.IsExtended = true;
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            var transmitter = Assert.IsAssignableFrom<ICanBusController>(vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.Can));
            IBusController receiver = vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.Can);

            // Connecting to other first and then to bus shows that a controller keeps one bus: the
            // second connection moves it, and other ends with no controllers.
            transmitter.ConnectToBus(other);
            transmitter.ConnectToBus(bus);
            receiver.ConnectToBus(bus);
            transmitter.AddTxMessageReference(message, 7);
            receiver.AddRxMessageReference(message);

            Assert.Same(bus, message.Owner);
            Assert.Same(vpu, transmitter.Owner);
            Assert.Empty(other.BusControllers);
            // Controllers are listed on the bus in the order they were connected.
            Assert.Equal(new IBusController[] { transmitter, receiver }, bus.BusControllers);
            ITransmittedBusMessage transmitted = Assert.Single(transmitter.TxMessages);
            Assert.Equal("Speed", transmitted.Name);
            Assert.Same(message, transmitted.BusMessageToTransmit);
            Assert.Equal(7u, transmitted.PduIdentifier);
            Assert.Same(transmitter, transmitted.Owner);
            Assert.Same(message, Assert.Single(receiver.RxMessages));

            // Removing the Tx reference clears its Owner, so the removed wrapper no longer points
            // at the controller.
            transmitter.RemoveTxMessageReference(transmitted);
            receiver.RemoveRxMessageReference(message);
            receiver.DisconnectFromBus();
            Assert.Null(transmitted.Owner);
            Assert.Empty(receiver.RxMessages);
            Assert.Null(receiver.ConnectedBus);
            Assert.Equal(new IBusController[] { transmitter }, bus.BusControllers);
            Assert.False(system.AddNewBus(Guid.NewGuid(), BusProtocolType.Lin).AddNewBusMessage(Guid.NewGuid()) is ICanBusMessage);
            Assert.False(vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.FlexRay) is ICanBusController);
        }

        [Fact]
        public void TargetSoftwareAndSimulationModuleKeepTheirSettings()
        {
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            ITargetSoftware software = vpu.TargetSoftware;
            IOperatingSystemDaqRaster raster = software.AddNewOperatingSystemDaqRaster();
            INvRamDataBlock block = software.AddNewNvRamDataBlock();
            software.Configuration.CommandInterpreterSerialBaudRate = SerialBaudRate.b115200;
            // Clearing the flag before touching a nested setting shows that a change deep inside
            // the software configuration marks the VPU dirty again.
            vpu.IsDirty = false;
            software.Configuration.SmartFeatureManagerConfiguration.HasDsDaq = true;
            var tsmConfiguration = new TsmConfiguration();
            vpu.TargetSimulationModule.SetTsmConfiguration(tsmConfiguration);

            Assert.True(vpu.IsDirty);
            Assert.Same(vpu, software.Owner);
            Assert.Same(software, software.InternalXcpService.Owner);
            Assert.NotSame(software.InternalXcpService, software.ExternalXcpService);
            // The baud rate set on the target software configuration is read back through the VPU
            // property.
            Assert.Equal(SerialBaudRate.b115200, vpu.PreBuildSerialCommunicationBaudRate);
            Assert.Same(tsmConfiguration, vpu.TargetSimulationModule.GetTsmConfiguration());
            // NvRamDataBlocks is indexed by block id.
            Assert.Same(block, software.NvRamDataBlocks[block.Id]);

            software.RemoveOperatingSystemDaqRaster(raster);
            software.RemoveNewNvRamDataBlock(block);
            Assert.Empty(software.OperatingSystemDaqRasters);
            Assert.Empty(software.NvRamDataBlocks);
        }

        [Fact]
        public void FileReferencesTakeExistingNewFilesOnly()
        {
            IVpuFileReferences files = system.AddNewVpu(Guid.NewGuid()).VpuFileReferences;
            IFileReference executable = files.ExecutableFile;
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "ecu.exe");
            File.WriteAllText(path, "abc");
            int changes = 0;
            executable.PropertyChanged += (sender, e) => changes++;

            // Neither an empty name nor a path to a file that does not exist makes the reference
            // valid or gives it a Reference.
            executable.SetFileName(string.Empty);
            executable.SetFileName(Path.Combine(folder, "missing.exe"));
            Assert.False(executable.IsValid);
            Assert.Null(executable.Reference);

            executable.SetFileName(path);
            Assert.True(executable.IsValid);
            Assert.Equal(path, executable.Reference.FullName);
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", executable.Checksum);
            // Setting the same path a second time must raise no PropertyChanged event.
            changes = 0;
            executable.SetFileName(path);
            Assert.Equal(0, changes);
            Directory.Delete(folder, true);

            // Each of the four fixed references has its own file type, paired in order: metadata,
            // executable, download, symbol table.
            Assert.Equal(new List<FileType> { FileType.Vpu, FileType.VpuExecutableFile, FileType.VpuDownloadFile, FileType.Map },
                new[] { files.MetaDataFile, executable, files.DownloadFile, files.SymbolTableFile }.Select(item => item.FileType).ToList());
            Assert.Equal("SymbolTableFile", files.SymbolTableFile.Name);
            IFileReference description = files.AddNewVariableDescription();
            Assert.Equal(FileType.Asap2, description.FileType);
            Assert.Equal(FileType.Custom, files.AddNewCustomFile().FileType);
            // Removing the variable description leaves the custom file added before it in place.
            files.RemoveVariableDescription(description);
            Assert.Empty(files.VariableDescriptions);
            Assert.Single(files.CustomFiles);
        }

        [Fact]
        public void EveryIconProviderGivesAnImage()
        {
            IVpu vpu = system.AddNewVpu(Guid.NewGuid());
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.Can);
            IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
            IBusController controller = vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.Can);
            controller.AddTxMessageReference(message, 1);
            IScalarVpuPort port = vpu.AddNewScalarVpuPort(Guid.NewGuid());

            // Every kind of model object that shows an icon, including the port's element and the
            // transmitted reference.
            IIconProvider[] providers = { vpu, bus, message, controller, controller.TxMessages.Single(), port, port.Element };

            // Only the width is checked: each icon must be 16 pixels wide.
            Assert.All(providers, item => Assert.Equal(16, item.TypeIcon.Width));
        }
    }
}
