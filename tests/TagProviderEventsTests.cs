/*
 * Tests the event interface against a TagProviderServer. Each test takes the server's
 * ICCTagProviderEvents_Event and adds or removes handlers. It then calls Fire with a lambda that
 * invokes one sink method and checks which handlers ran and with what arguments. Together they
 * cover delivery of every event with its arguments, write-back through ref parameters, removing
 * one of two handlers, and removing handlers that were never added.
 */
using System.Collections.Generic;
using CCVAR2TAGPROVIDERLib;
using Xunit;

// Through the stand-in's ICCTagProviderEvents_Event, as a caller joins the library's event provider.
public class TagProviderEventsTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets its own server and no
    /// handler from one test runs in another.
    /// </summary>
    private readonly TagProviderServer server = new TagProviderServer();

    [Fact]
    public void EachEventReachesItsHandlerWithItsArguments()
    {
        ICCTagProviderEvents_Event events = server.Events();
        var received = new List<string>();
        events.add_OnUpdate((ref object a, ref object b, ref object c, ref object d, ref object e) => received.Add($"OnUpdate {a} {b} {c} {d} {e}"));
        events.add_ReadComplete((ref object a, ref object b, ref object c, ref object d, ref object e, ref object f) => received.Add($"ReadComplete {a} {b} {c} {d} {e} {f}"));
        events.add_WriteComplete((ref object a) => received.Add($"WriteComplete {a}"));
        events.add_OnError((code, text) => received.Add($"OnError {code} {text}"));
        // Records the value before overwriting it, so the recorded line shows "tag" while the
        // final assertion sees "changed".
        events.add_OnBeforeUpdate((ref object a) => { received.Add($"OnBeforeUpdate {a}"); a = "changed"; });
        events.add_OnAfterUpdate((ref object a) => received.Add($"OnAfterUpdate {a}"));
        events.add_PropertyPageDataChanged((string name, ref object a) => received.Add($"PropertyPageDataChanged {name} {a}"));

        // v1 feeds OnUpdate, ReadComplete and WriteComplete, so each of those expected lines
        // starts with 1; v2 and v3 reappear in OnAfterUpdate and PropertyPageDataChanged as 2 and
        // 3.
        object v1 = 1, v2 = 2, v3 = 3, v4 = 4, v5 = 5, v6 = 6, before = "tag";
        server.Fire(sink => sink.OnUpdate(ref v1, ref v2, ref v3, ref v4, ref v5));
        server.Fire(sink => sink.ReadComplete(ref v1, ref v2, ref v3, ref v4, ref v5, ref v6));
        server.Fire(sink => sink.WriteComplete(ref v1));
        server.Fire(sink => sink.OnError(7, "failed"));
        server.Fire(sink => sink.OnBeforeUpdate(ref before));
        server.Fire(sink => sink.OnAfterUpdate(ref v2));
        server.Fire(sink => sink.PropertyPageDataChanged("page", ref v3));

        // The expected list follows the firing order, one line per event.
        Assert.Equal(new[]
        {
            "OnUpdate 1 2 3 4 5",
            "ReadComplete 1 2 3 4 5 6",
            "WriteComplete 1",
            "OnError 7 failed",
            "OnBeforeUpdate tag",
            "OnAfterUpdate 2",
            "PropertyPageDataChanged page 3",
        }, received);
        // The Fire lambda captures the variable before itself, so the handler's assignment through
        // ref reaches this local.
        Assert.Equal("changed", before);
    }

    [Fact]
    public void RemovedHandlerNoLongerRunsWhileTheOtherDoes()
    {
        ICCTagProviderEvents_Event events = server.Events();
        var ran = new List<string>();
        // Kept in variables because removal needs the same delegate that was added; a new lambda
        // with the same body would be a different delegate.
        ICCTagProviderEvents_OnUpdateEventHandler first = (ref object a, ref object b, ref object c, ref object d, ref object e) => ran.Add("first");
        ICCTagProviderEvents_OnUpdateEventHandler second = (ref object a, ref object b, ref object c, ref object d, ref object e) => ran.Add("second");
        events.add_OnUpdate(first);
        events.add_OnUpdate(second);

        events.remove_OnUpdate(first);
        object value = 1;
        // One variable fills all five ref parameters; the handlers ignore the values.
        server.Fire(sink => sink.OnUpdate(ref value, ref value, ref value, ref value, ref value));

        Assert.Equal(new[] { "second" }, ran);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedChangesNothing()
    {
        ICCTagProviderEvents_Event events = server.Events();
        var errors = new List<int>();
        // Each lambda here is a distinct delegate, so neither remove call matches the added
        // handler. The first finds nothing to remove, and the second leaves the code-recording
        // handler in place. Firing code 3 therefore yields [3].
        events.remove_OnError((code, text) => errors.Add(-1));
        events.add_OnError((code, text) => errors.Add(code));
        events.remove_OnError((code, text) => errors.Add(-2));

        server.Fire(sink => sink.OnError(3, "lost"));

        Assert.Equal(new[] { 3 }, errors);
    }
}
