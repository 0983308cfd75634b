// The host's part: register the SQL Server back end, play a server of the given version and
// edition, and show what the services make of it.
using System;
using System.IO;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.MSSQL.Interfaces;
using Quest.Shared;
using Quest.Shared.MSSQL;
using Quest.Shared.MSSQL.Helper;

static class Program
{
    static int Main(string[] args)
    {
        Version version;
        SQLServerHelper.ServerEngineEditions edition;
        // Enum.TryParse also accepts a number string such as "99" that names no member, so
        // IsDefined rejects such values. A bad or missing argument gives exit code 1.
        if (args.Length != 2 || !Version.TryParse(args[0], out version) || !Enum.TryParse(args[1], out edition) || !Enum.IsDefined(edition))
        {
            Console.Error.WriteLine("usage: Example <server version, e.g. 10.50.1600> <edition: Personal, Standard, Enterprise, Express, SQLAzure or SQLAzureFederation>");
            return 1;
        }

        // Registration runs first so that the two Get calls below can find the SQL Server
        // services.
        DependencyInjectionInitializer.Initialize();
        var schema = GlobalServices.Get<SchemaService>(ProviderPlatforms.MSSQL);
        var divisors = GlobalServices.Get<DivisorService>(ProviderPlatforms.MSSQL);
        // The version and edition come from the parsed arguments. The connection string only
        // repeats the version text after "Server=".
        var server = new ScriptEngine(new SQLConnOptions("Server=" + args[0])) { ServerVersion = version, ServerEngineEdition = edition };
        try
        {
            var divisor = schema.GetDivisor(server);
            Console.WriteLine("divisor: " + divisor.CodeName + " (" + schema.DivisorNameLocalizer.Localize(divisor) + ")");

            var stream = new MemoryStream();
            divisors.SerializeDivisor(divisor, new BinaryWriter(stream));
            // Rewinding to 0 lets the reader start at the first byte written; left at the end, the
            // read would find no data.
            stream.Position = 0;
            Console.WriteLine("read back: " + divisors.DeserializeDivisor(new BinaryReader(stream)).CodeName);
            return 0;
        }
        catch (ApplicationException e)
        {
            // Only ApplicationException becomes exit code 1; any other exception propagates out of
            // Main.
            Console.Error.WriteLine("error: " + e.Message);
            return 1;
        }
    }
}
