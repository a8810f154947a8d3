/*
 * Runs the steps in a fixed order: parse arguments, read templates, serialize
 * TemplateManager.LegacyTemplateData to JSON, then write it to the save path. ReadArguments must
 * come first because it sets SavePath. Any exception is caught and reported, and the console then
 * waits for Enter.
 */
using IxteVio;
using System.Text.Json;

internal class Program
{
    private static void Main(string[] args)
    {
        try
        {
            Console.WriteLine("Reading Arguments");
            Controller.ReadArguments(args);
            Console.WriteLine("Reading Templates Starting");
            TemplateManager.ReadTemplates();
            Console.WriteLine("Reading Templates Done");

            Console.WriteLine("Serializing Templates");
            var lOutputValues = JsonSerializer.Serialize(TemplateManager.LegacyTemplateData);

            Console.WriteLine("Writing to FileSystem");
            Console.WriteLine("Path: " + Controller.SavePath);
            // WriteAllText creates the file or overwrites an existing one at SavePath.
            File.WriteAllText(Controller.SavePath, lOutputValues);

            Console.WriteLine("All Tasks completed");
            Console.WriteLine("Closing Window...");
        }
        catch (Exception ex)
        {
            Console.WriteLine("There was an issue:");
            Console.WriteLine(ex.Message);
            Console.WriteLine("---");
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, which helps when
            // diagnosing provider load errors.
            Console.WriteLine($"IntPtr size: {IntPtr.Size}");
            Console.WriteLine("---");
            Console.WriteLine("Press Enter to close...");
            // The pause happens only on failure. Because the exception is swallowed, the process
            // still exits with code 0.
            Console.ReadLine();
        }
    }
}
