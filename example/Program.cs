using System;
using FMI.Interfaces;
using FMI.Stubs;

namespace FMI.Example
{
    /// <summary>
    /// Does a caller's part: hands a version 1 model to analysis code through LegacyFMIWrapper.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (IFMIAnalysisModel model = new LegacyFMIWrapper(new MemoryModel()))
            {
                var setStatus = model.SetReal(new uint[] { 1, 2 }, new[] { 0.5, 42.0 });
                var response = model.GetReals(new uint[] { 2, 1 });

                Console.WriteLine($"SetReal: {setStatus}");
                Console.WriteLine($"GetReals: {response.Status} [{string.Join(", ", response.Value)}]");
            }
        }
    }
}
