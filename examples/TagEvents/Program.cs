// Adds OnUpdate and OnError handlers through ICCTagProviderEvents_Event, fires both, then removes the OnUpdate handler.
// The server is the stand-in of stubs/TagProviderServer.cs: usage: dotnet run --project examples/TagEvents -- 12.5 17
using System;
using System.Globalization;
using System.Linq;
using CCVAR2TAGPROVIDERLib;

var server = new TagProviderServer();
ICCTagProviderEvents_Event events = server.Events();
int updates = 0;

ICCTagProviderEvents_OnUpdateEventHandler onUpdate = (ref object values, ref object timeStamps, ref object handles, ref object qualities, ref object errors) =>
{
    updates++;
    Console.WriteLine("OnUpdate: values " + string.Join(", ", (object[]) values));
};
events.add_OnUpdate(onUpdate);
events.add_OnError((code, text) => Console.WriteLine($"OnError: code {code}, {text}"));

object fired = args.Select(arg => (object) double.Parse(arg, CultureInfo.InvariantCulture)).ToArray();
object none = null;
server.Fire(sink => sink.OnUpdate(ref fired, ref none, ref none, ref none, ref none));
server.Fire(sink => sink.OnError(5, "tag not found"));

events.remove_OnUpdate(onUpdate);
updates = 0;
server.Fire(sink => sink.OnUpdate(ref fired, ref none, ref none, ref none, ref none));
Console.WriteLine(updates == 0 ? "OnUpdate fired after its handler was removed: no handler ran" : $"OnUpdate still reached {updates} handler(s)");
