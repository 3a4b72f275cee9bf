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

namespace DorlaLor.Tests
{
    /// <summary>What the stand-in received on its data port; it arrives on the stand-in's own threads.</summary>
    static class MachineLines
    {
        public static string[] Lines(this MachineStandIn.Machine machine)
        {
            lock (machine.DataLines) return machine.DataLines.ToArray();
        }

        public static string[] WaitForLines(this MachineStandIn.Machine machine, int count)
        {
            Ui.WaitFor(() => machine.Lines().Length >= count);
            return machine.Lines();
        }

        public static void ClearLines(this MachineStandIn.Machine machine)
        {
            lock (machine.DataLines) machine.DataLines.Clear();
        }
    }
}
