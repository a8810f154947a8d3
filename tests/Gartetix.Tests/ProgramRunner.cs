using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Gartetix.Tests
{
    /// <summary>
    /// Runs one of the built programs that the test project references, as its users do: the
    /// program's own dll with its arguments, standard input closed.
    /// </summary>
    internal static class ProgramRunner
    {
        /// <summary>
        /// Runs aProgram (the dll name without extension) and returns what it printed.
        /// </summary>
        public static string Run(string aProgram, IDictionary<string, string> aEnvironment, params string[] aArguments)
        {
            var lStart = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            lStart.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, aProgram + ".dll"));
            foreach (var lArgument in aArguments)
            {
                lStart.ArgumentList.Add(lArgument);
            }
            foreach (var lVariable in aEnvironment ?? new Dictionary<string, string>())
            {
                lStart.Environment[lVariable.Key] = lVariable.Value;
            }

            using (var lProcess = Process.Start(lStart))
            {
                lProcess.StandardInput.Close();
                var lError = lProcess.StandardError.ReadToEndAsync();
                var lOutput = lProcess.StandardOutput.ReadToEnd();
                if (!lProcess.WaitForExit(120000))
                {
                    lProcess.Kill(true);
                    throw new TimeoutException(aProgram + " did not end: " + lOutput);
                }
                return lOutput + lError.Result;
            }
        }
    }
}
