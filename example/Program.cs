// The host's part of an ISIR search, and no more: create the COM objects by ProgId, fill the
// request from the command line, call Find and print the response.
//
//   dotnet run --project example -- --ico 12345678 [--rc 7001011237] [--name Novák] [--first-name Jan]
//       [--birth 1970-01-01] [--bc-vec 1234 --rocnik 2019] [--druh-vec INS] [--city Praha]
//       [--street Vinohradská] [--street-number 12] [--only-actual | --all] [--request-id X]

using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using WelreNex.Government.ComServer;

var request = (IDuelIsirServiceRequest)CreateObject("DuelGovernment.IsirServiceRequest");
var service = (IDuelIsirService)CreateObject("DuelGovernment.IsirService");

for (var i = 0; i < args.Length; i++)
{
    string Value() => args[++i];
    switch (args[i])
    {
        case "--ico": request.Ico = Value(); break;
        case "--rc": request.Rc = Value(); break;
        case "--name": request.Name = Value(); break;
        case "--first-name": request.FirstName = Value(); break;
        case "--birth": request.DateOfBirth = DateTime.ParseExact(Value(), "yyyy-MM-dd", CultureInfo.InvariantCulture); break;
        case "--bc-vec": request.BcVec = int.Parse(Value()); break;
        case "--rocnik": request.Rocnik = int.Parse(Value()); break;
        case "--druh-vec": request.DruhVec = Value(); break;
        case "--street": request.Street = Value(); break;
        case "--street-number": request.StreetNumber = Value(); break;
        case "--city": request.City = Value(); break;
        case "--only-actual": request.OnlyActual = true; break;
        case "--all": request.OnlyActual = false; break;
        case "--request-id": request.RequestId = Value(); break;
        default: Console.Error.WriteLine("Unknown argument: " + args[i]); return 2;
    }
}

var response = service.Find(request);
Print("Response", response);
for (var i = 0; i < response.ResultData.Count; i++)
{
    Print($"Item {i + 1}", response.ResultData.Get(i));
}

if (response.BestResult != null)
{
    Console.WriteLine($"BestResult: {response.BestResult.DruhVec} {response.BestResult.BcVec}/{response.BestResult.Rocnik}");
}

return response.IsSuccess ? 0 : 1;

// What a host's CreateObject does: find the class registered under the ProgId and create it.
static object CreateObject(string progId)
{
    var type = Assembly.Load("WelreNex.Government.ComServer").GetTypes()
        .Single(t => t.GetCustomAttribute<ProgIdAttribute>()?.Value == progId);
    return Activator.CreateInstance(type);
}

static void Print(string title, object value)
{
    Console.WriteLine(title + ":");
    foreach (var property in value.GetType().GetProperties().Where(p => p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(DateTime)))
    {
        var shown = property.GetValue(value) is DateTime date ? date.ToString("yyyy-MM-dd HH:mm:ss") : property.GetValue(value);
        Console.WriteLine($"  {property.Name} = {shown}");
    }
}
