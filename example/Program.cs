using System;
using Newtonsoft.Json;
using POS_PC_v3;

namespace Example
{
    /// <summary>
    /// A caller of the library: reads a Result as JSON from standard input, then prints the
    /// library build, the name of its ReturnCode and the Result serialized back.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Result result = JsonConvert.DeserializeObject<Result>(Console.In.ReadToEnd());
            Console.WriteLine("Library: " + Globals.DllReleaseDate + " " + Globals.dllVersion + " " + Globals.dllType);
            Console.WriteLine("ReturnCode: " + (Result.return_codes)result.ReturnCode);
            Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
        }
    }
}
