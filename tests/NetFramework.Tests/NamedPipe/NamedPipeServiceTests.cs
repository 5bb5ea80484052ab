using System;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Reflection;
using System.Threading.Tasks;
using GALRALIX.Connect.Common.NamedPipe;
using GALRALIX.Connect.Common.NamedPipe.Electron;
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetFramework.Tests.NamedPipe
{
    /// <summary>
    /// Calls NamedPipeService as the Electron bridge does. Its pipe and callback are static, so each test initializes
    /// its own net.pipe address. Mono has no net.pipe client, so notices are raised on the hosted service object.
    /// </summary>
    public class NamedPipeServiceTests
    {
        /// <summary>
        /// _service is per test, but the pipe and callback behind it are static and shared.
        /// </summary>
        private readonly NamedPipeService _service = new NamedPipeService();
        private readonly BlockingCollection<string> _notices = new BlockingCollection<string>();

        private static dynamic Input(string serviceUri, string serviceName)
        {
            dynamic input = new ExpandoObject();
            input.ServiceUri = serviceUri;
            input.ServiceName = serviceName;
            return input;
        }

        private async Task Initialize(string serviceUri)
        {
            await _service.InitializeNamedPipe(Input(serviceUri, "Notify"));
            dynamic callbacks = new ExpandoObject();
            callbacks.OnNovaApplicationStarted = (Func<object, Task<object>>)(json =>
            {
                // A BlockingCollection lets the test wait for a notice raised on another thread.
                _notices.Add((string)json);
                return Task.FromResult<object>(null);
            });
            // The service reads the callback by its member name, so OnNovaApplicationStarted must
            // keep this spelling.
            await _service.Invoke(callbacks);
        }

        /// <summary>
        /// A new GUID per test keeps the static endpoint of one test off another test's address.
        /// </summary>
        private static string NewPipeUri() => "net.pipe://localhost/connect-" + Guid.NewGuid().ToString("N");

        [Fact]
        public async Task Start_AndStop_TheEndpoint()
        {
            await Initialize(NewPipeUri());

            Assert.Equal(true, await _service.Start(null));
            Assert.Equal(true, await _service.Stop(null));
        }

        [Fact]
        public async Task Start_WithoutANetPipeBaseAddress_ReturnsFalse()
        {
            // An http base address gets through InitializeNamedPipe, but Start must then report
            // false.
            await Initialize("http://localhost:1/connect");

            Assert.Equal(false, await _service.Start(null));
        }

        [Fact]
        public async Task ApplicationStartedNotice_ReachesTheCallbackAsJson()
        {
            await Initialize(NewPipeUri());
            await _service.Start(null);
            // The hosted object sits in a private static field. Reflection reaches it because Mono
            // has no net.pipe client.
            var hosted = (IConnectCenterNotificationController)typeof(NamedPipeService)
                .GetField("_novaNamedPipe", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            hosted.NovaApplicationStarted("Nova", "2.1", "/opt/nova", "de-DE");

            // The notice may arrive on another thread, so the test waits up to ten seconds for it.
            Assert.True(_notices.TryTake(out var json, TimeSpan.FromSeconds(10)));
            // The notice is compared as JSON trees, so property order does not matter. An absent
            // payload must arrive as an empty string.
            Assert.True(JToken.DeepEquals(JObject.Parse(json), JObject.FromObject(new
            {
                ProductName = "Nova", Version = "2.1", ApplicationBaseDirectory = "/opt/nova", CultureInfoName = "de-DE", JsonPayload = ""
            })), json);
            // Stopping releases the static endpoint before the next test initializes another one.
            await _service.Stop(null);
        }

        [Fact]
        public async Task InitializeNamedPipe_RejectsMissingOrBadArguments()
        {
            dynamic noName = new ExpandoObject();
            noName.ServiceUri = NewPipeUri();

            await Assert.ThrowsAsync<ArgumentNullException>(() => _service.InitializeNamedPipe(null));
            // The dynamic argument makes the call dynamic, so the result is cast to Task<object>
            // for ThrowsAsync. A missing ServiceName fails as a cast, while null or empty values
            // fail as ArgumentException.
            await Assert.ThrowsAsync<InvalidCastException>(() => (Task<object>)_service.InitializeNamedPipe(noName));
            await Assert.ThrowsAsync<ArgumentException>(() => (Task<object>)_service.InitializeNamedPipe(Input("", "Notify")));
            await Assert.ThrowsAsync<ArgumentException>(() => (Task<object>)_service.InitializeNamedPipe(Input(NewPipeUri(), null)));
            // A relative address must fail when it is parsed as a Uri.
            await Assert.ThrowsAsync<UriFormatException>(() => (Task<object>)_service.InitializeNamedPipe(Input("connect/pipe", "Notify")));
        }

        [Fact]
        public async Task SendNovaSearchParameters_InvalidConfig_ReturnsFalseWithoutSending()
        {
            dynamic config = new ExpandoObject();
            config.NamedPipeUri = "connect/pipe";
            config.ProductName = "Nova";
            config.ProductVersion = "2.1";
            config.ApplicationBaseDirectory = "/opt/nova";
            config.CultureName = "de-DE";

            // A relative pipe address makes the config invalid, and a null config also gives
            // false. An empty object with no members must throw a NamedPipeException that wraps
            // the cast failure.
            Assert.Equal(false, await _service.SendNovaSearchParameters(config));
            Assert.Equal(false, await _service.SendNovaSearchParameters(null));
            var error = await Assert.ThrowsAsync<NamedPipeException>(() => _service.SendNovaSearchParameters(new ExpandoObject()));
            Assert.IsType<InvalidCastException>(error.InnerException);
        }
    }
}
