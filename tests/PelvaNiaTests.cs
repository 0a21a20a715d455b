using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using AVService.Stub;
using Infrastructure;
using Newtonsoft.Json.Linq;
using PelvaNia.Authentication;
using PelvaNia.Scanner;
using PelvaNia.Scanner.Serialization;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;
using Authentication = PelvaNia.Authentication.FacebookProvider;
using Configuration = PelvaNia.Configuration.FacebookProvider;

/// <summary>
/// Runs the revocation last: it signs out the sign-in provider, which is one per process, and then signs in
/// through the settings file with a token that no other test's Graph store holds.
/// </summary>
public sealed class RevocationLast : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
        testCases.OrderBy(t => t.TestMethod.Method.Name == nameof(PelvaNiaTests.TheStoredTokenIsReadAndRevoked));
}

/// <summary>
/// The plug-in's settings (PelvaNia.Configuration), sign-in (PelvaNia.Authentication) and the scan
/// (PelvaNia.Plugins, PelvaNia.Scanner.*). The settings, the sign-in provider and
/// the service are one per process: each test stores the settings it needs as another client would, and the
/// signed-in user's token is saved before the provider is first built.
/// </summary>
[Collection("AV service")]
[TestCaseOrderer("RevocationLast", "Security.Tests")]
public class PelvaNiaTests
{
    private const string ConfigurationFile = "PelvaNia.Facebook.xml";
    private const string Token = "EAAB1TOKEN";
    private static readonly string Folder = Path.Combine(Path.GetTempPath(), "PelvaNiaTests." + Guid.NewGuid().ToString("N"));
    private static Configuration Config => Singleton<Configuration>.Instance;

    private sealed class Observer : IObserver<object>
    {
        public int Count;
        public readonly SemaphoreSlim Notified = new SemaphoreSlim(0);
        public void OnNext(object value) { Interlocked.Increment(ref Count); Notified.Release(); }
        public void OnError(Exception error) { }
        public void OnCompleted() { }
    }

    // What the sign-in dialog saves, before anything builds the sign-in provider.
    static PelvaNiaTests()
    {
        XmlUtils.SaveDocument(new UserSettings { AccessToken = Token }, SettingsFile());
    }

    /// <summary>Another client (the product's UI) stores the plug-in's settings; waits for the reload.</summary>
    private static void StoreElsewhere(string days = "3650", string posts = "100", string batch = "25", string comment = "False", string feed = "False", string document = null)
    {
        var observer = new Observer();
        using (Config.Subscribe(observer))
        {
            Assert.NotNull(Config.MessageForFeed); // the first read loads the settings and starts listening for changes
            ServiceHost.Component<Service>().SetPrivateConfig(ConfigurationFile, document ??
                $"<NVPairs><NVPair Name=\"AllowAddComment\" Value=\"{comment}\" /><NVPair Name=\"AllowPostToFeed\" Value=\"{feed}\" />" +
                $"<NVPair Name=\"BatchSize\" Value=\"{batch}\" /><NVPair Name=\"MaxDaysToScan\" Value=\"{days}\" /><NVPair Name=\"MaxPostsToScan\" Value=\"{posts}\" />" +
                "<NVPair Name=\"MessageForComment\" Value=\"Bad link!\" /><NVPair Name=\"MessageForFeed\" Value=\"Scanned.\" /></NVPairs>");
            Assert.True(observer.Notified.Wait(5000));
        }
    }

    private static string Iso(double daysAgo) => DateTime.UtcNow.AddDays(-daysAgo).ToString("yyyy-MM-ddTHH:mm:ss") + "+0000";
    private static long Unix(double daysAgo) => DateTimeOffset.UtcNow.AddDays(-daysAgo).ToUnixTimeSeconds();

    /// <summary>A Graph store with a bad post (a day old), a clean post (four days) and a bad message (two days).</summary>
    private static string NewStore(bool revoked = false)
    {
        var store = JObject.FromObject(new
        {
            apps = new Dictionary<string, object> { ["YOUR_CLIENT_ID"] = new { name = "PelvaNia", secret = "YOUR_APP_SECRET" } },
            users = new Dictionary<string, object>
            {
                ["1"] = new
                {
                    name = "Alice",
                    feed = new object[]
                    {
                        new { id = "1_1", from = new { id = "2", name = "Bob" }, created_time = Iso(1), type = "link", message = "Look", link = "http://bad.example/a" },
                        new { id = "1_2", from = new { id = "1", name = "Alice" }, created_time = Iso(4), type = "status", message = "http://good.example.org/b" },
                    },
                    messages = new object[] { new { message_id = "m1", author_id = 3, subject = "hi", body = "see http://www.bad.example/m", created_time = Unix(2) } },
                }
            },
            tokens = new Dictionary<string, object>
            {
                [Token] = new { app_id = "YOUR_CLIENT_ID", user_id = "1", issued_at = Unix(5), expires_at = 0, revoked, scopes = new[] { "read_stream", "read_mailbox", "publish_actions" } }
            },
        });
        var file = Path.Combine(Directory.CreateDirectory(Folder).FullName, Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(file, store.ToString());
        Environment.SetEnvironmentVariable("FACEBOOK_GRAPH_STORE", file);
        return file;
    }

    /// <summary>The host's part: the plug-in composed through MEF from its assembly, then its scan.</summary>
    private static Result Scan()
    {
        var catalog = new AssemblyCatalog(typeof(PelvaNia.Plugins.Facebook).Assembly);
        return new CompositionContainer(catalog).GetExportedValue<ISocialNetworkScanner>().Scan();
    }

    private static string SettingsFile()
    {
        // The sign-in provider keeps its settings in the user's application data (XDG_CONFIG_HOME under Mono).
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        var guid = ((GuidAttribute)typeof(UserSettings).Assembly.GetCustomAttributes(typeof(GuidAttribute), false)[0]).Value;
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), new Guid(guid).ToString());
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, "PelvaNia.Authentication.xml");
    }

    [Fact]
    public void SettingsComeFromTheFallbackAndAreSavedThroughTheService()
    {
        StoreElsewhere(document: "");
        Assert.Equal(30, Config.MaxDaysToScan);
        Assert.False(Config.AllowAddComment);
        var observer = new Observer();
        using (Config.Subscribe(observer))
        {
            Config.MaxPostsToScan = 7;
            Assert.True(observer.Notified.Wait(5000));
        }
        Assert.Contains("<NVPair Name=\"MaxPostsToScan\" Value=\"7\" />", Services.Controllers.Service.Service.Instance.GetPrivateConfig(ConfigurationFile));
        Assert.Equal(7, Config.MaxPostsToScan);
    }

    [Fact]
    public void AChangeElsewhereNotifiesEachObserverOnceAndNotTheUnsubscribed()
    {
        var first = new Observer();
        var second = new Observer();
        var gone = new Observer();
        using (Config.Subscribe(first))
        using (Config.Subscribe(second))
        {
            Config.Subscribe(gone).Dispose();
            StoreElsewhere(posts: "9");
            ServiceHost.Component<Service>().SetPrivateConfig("Other.xml", "<x />");
            Assert.True(second.Notified.Wait(5000));
            Thread.Sleep(300);
        }
        Assert.Equal(1, first.Count);
        Assert.Equal(1, second.Count);
        Assert.Equal(0, gone.Count);
        Assert.Equal(9, Config.MaxPostsToScan);
    }

    [Fact]
    public void ABadStoredValueFailsToParse()
    {
        StoreElsewhere(days: "soon");
        Assert.Throws<FormatException>(() => Config.MaxDaysToScan);
    }

    [Fact]
    public void AScanFindsTheBadPostAndMessageOnly()
    {
        StoreElsewhere();
        var store = NewStore();
        var result = Scan();
        Assert.Equal("Alice", result.UserName);
        Assert.Equal(3, result.ItemsScanned);
        Assert.Equal(2, result.ItemsFound);
        Assert.Equal(new[] { "1_1", "m1" }, result.Items.Select(i => i.Id));
        Assert.Equal(new[] { "http://bad.example/a" }, result.Items[0].BadUrls.Urls);
        Assert.Equal(new[] { "http://www.bad.example/m" }, result.Items[1].BadUrls.Urls);
        Assert.Null(result.Errors);
        var feed = JObject.Parse(File.ReadAllText(store))["users"]["1"]["feed"];
        Assert.Equal(2, feed.Count());
        Assert.Null(feed[0]["comments"]);
    }

    [Fact]
    public void WhenAllowedTheBadPostIsCommentedAndTheFeedPostedTo()
    {
        StoreElsewhere(comment: "True", feed: "True");
        var store = NewStore();
        Scan();
        var feed = JObject.Parse(File.ReadAllText(store))["users"]["1"]["feed"];
        Assert.Equal("Bad link!", (string)feed[0]["comments"]["data"].Single()["message"]);
        Assert.Null(feed[1]["comments"]);
        Assert.Equal("Scanned.", (string)feed[2]["message"]);
    }

    [Fact]
    public void SettingsBoundWhatIsRead()
    {
        StoreElsewhere(posts: "1");
        NewStore();
        Assert.Equal(2, Scan().ItemsScanned);
        StoreElsewhere(days: "3");
        NewStore();
        Assert.Equal(2, Scan().ItemsScanned);
        StoreElsewhere(batch: "1");
        NewStore();
        Assert.Equal(3, Scan().ItemsScanned);
    }

    [Fact]
    public void ARevokedTokenGivesAResultWhoseErrorsSaySo()
    {
        NewStore(revoked: true);
        var result = Scan();
        Assert.Equal(0, result.ItemsScanned);
        Assert.Contains("Error validating access token", result.Errors.errors.Single().Description);
    }

    /// <summary>A host composes a sign-in provider of its own and lets it go; its finaliser runs.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void LetAComposedProviderGo()
    {
        var host = new Thread(() => new CompositionContainer(new AssemblyCatalog(typeof(Authentication).Assembly)).GetExportedValue<IAuthentication>());
        host.Start();
        host.Join();
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    [Fact]
    public void TheStoredTokenIsReadAndRevoked()
    {
        var store = NewStore();
        var provider = Singleton<Authentication>.Instance;
        Assert.Equal(Token, provider.AccessToken);
        LetAComposedProviderGo();
        provider.Revoke();
        Assert.True((bool)JObject.Parse(File.ReadAllText(store))["tokens"][Token]["revoked"]);
        Assert.Null(provider.AccessToken);
        Assert.Null(XmlUtils.ReadDocument<UserSettings>(SettingsFile()).AccessToken);
        provider.Authenticate(false);
        Assert.False(provider.IsAuthorized);

        // Signed in again elsewhere: a settings file caught half-written is passed over, the next one is read.
        File.WriteAllText(SettingsFile(), "<UserSettings");
        Thread.Sleep(300);
        XmlUtils.SaveDocument(new UserSettings { AccessToken = "EAAB2TOKEN" }, SettingsFile());
        Assert.True(SpinWait.SpinUntil(() => "EAAB2TOKEN".Equals(provider.AccessToken), 5000));
    }
}
