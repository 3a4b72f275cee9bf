using System;
using System.IO;

namespace DorlaLor.Tests
{
    /// <summary>The machine's stand-in, at the address and ports of the shipped SystemData.xml.</summary>
    sealed class RunningMachine : IDisposable
    {
        public readonly MachineStandIn.Machine Machine =
            new MachineStandIn.Machine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemDataFiles", "SystemData.xml"));

        public RunningMachine() { Machine.Start(); }

        public void Dispose() { Machine.Stop(); }
    }
}
