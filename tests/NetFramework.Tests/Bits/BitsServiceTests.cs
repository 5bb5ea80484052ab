using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using GALRALIX.Connect.Common.BITS;
using GALRALIX.Connect.Common.BITS.Electron;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetFramework.Tests.Bits
{
    /// <summary>
    /// A download folder and an HTTP server on 127.0.0.1. A file added with a gate sends its first half,
    /// then holds the rest until the gate opens.
    /// </summary>
    public sealed class BitsFixture : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, (byte[] Body, ManualResetEventSlim Gate)> _files =
            new ConcurrentDictionary<string, (byte[], ManualResetEventSlim)>();

        public BitsFixture()
        {
            Directory.CreateDirectory(Folder);
            // HttpListener cannot be given port 0, so a free port is taken from a TcpListener
            // bound to port 0 and released before the listener claims it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            _listener.Prefixes.Add(BaseUrl);
            _listener.Start();
            // Every request is served on its own task, so a download held at its gate does not
            // keep other requests waiting.
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    var context = await _listener.GetContextAsync();
                    _ = Task.Run(() => Serve(context));
                }
            });
        }

        /// <summary>
        /// The property initializer runs before the constructor body, so Folder is already set when
        /// the directory is created.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "bits-" + Guid.NewGuid().ToString("N"));
        public string BaseUrl { get; }

        public byte[] Add(string name, ManualResetEventSlim gate = null)
        {
            // Every file is 200000 bytes, so a gated one sends 100000 and holds back the other
            // 100000.
            var body = new byte[200000];
            // Seeded from the name, so different files get different contents. Tests compare
            // against the returned array, never a recomputed one.
            new Random(name.GetHashCode()).NextBytes(body);
            // Adding a name again replaces its body and gate.
            _files[name] = (body, gate);
            return body;
        }

        private void Serve(HttpListenerContext context)
        {
            using (var response = context.Response)
            {
                // The key is the URL path without its leading slash. A name never added gets 404,
                // which is how a failing download is produced.
                if (!_files.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out var file))
                {
                    response.StatusCode = 404;
                    return;
                }
                // The full length is announced before anything is sent, so the client knows the
                // total while only half has arrived.
                response.ContentLength64 = file.Body.Length;
                var half = file.Gate == null ? file.Body.Length : file.Body.Length / 2;
                response.OutputStream.Write(file.Body, 0, half);
                // Flushing puts the first half on the wire before the gate blocks, so the job can
                // report bytes transferred while it is held.
                response.OutputStream.Flush();
                file.Gate?.Wait();
                response.OutputStream.Write(file.Body, half, file.Body.Length - half);
            }
        }

        public void Dispose()
        {
            // Opening every gate first lets held responses finish instead of leaving their tasks
            // blocked after the tests end.
            foreach (var file in _files.Values) file.Gate?.Set();
            _listener.Close();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Drives BitsService as the Electron bridge does: ExpandoObject input, callbacks as Func members.
    /// The service is static, so every test uses its own file names.
    /// </summary>
    public class BitsServiceTests : IClassFixture<BitsFixture>
    {
        private readonly BitsFixture _fixture;
        private readonly BitsService _service = new BitsService();
        private readonly ConcurrentQueue<(string Kind, JObject Json)> _notices = new ConcurrentQueue<(string, JObject)>();

        /// <summary>
        /// xUnit creates a new instance per test while the fixture is shared. These calls therefore
        /// run before every test, against the same static service.
        /// </summary>
        public BitsServiceTests(BitsFixture fixture)
        {
            _fixture = fixture;
            _service.InitializeBits(fixture.Folder).Wait();
            dynamic callbacks = new ExpandoObject();
            callbacks.OnBitsJobModified = Record("modified");
            callbacks.OnBitsJobError = Record("error");
            callbacks.OnBitsJobTransferred = Record("transferred");
            _service.Invoke(callbacks).Wait();
        }

        private Func<object, Task<object>> Record(string kind) => json =>
        {
            // Notices arrive as JSON text; anything else fails the cast.
            _notices.Enqueue((kind, JObject.Parse((string)json)));
            return Task.FromResult<object>(null);
        };

        private JObject WaitFor(string kind, string job, Func<JObject, bool> match = null)
        {
            // Polls every 20 ms for up to 20 seconds. The queue is never emptied, so a notice
            // received earlier still matches; the optional match picks out one state.
            for (var until = DateTime.UtcNow.AddSeconds(20); DateTime.UtcNow < until; Thread.Sleep(20))
            {
                var hit = _notices.FirstOrDefault(n => n.Kind == kind && (string)n.Json["JobName"] == job && (match == null || match(n.Json)));
                // A default tuple has a null Json, which is how no match shows.
                if (hit.Json != null) return hit.Json;
            }
            throw new TimeoutException($"no '{kind}' notice for {job}: " + string.Join("\n", _notices.Select(n => n.Kind + n.Json.ToString(Newtonsoft.Json.Formatting.None))));
        }

        /// <summary>
        /// Transferring with some bytes means the first half has arrived and the job is held at its
        /// gate.
        /// </summary>
        private JObject WaitForTransferring(string job) =>
            WaitFor("modified", job, j => (int)j["JobState"] == (int)DownloadStatus.Transferring && (ulong)j["BytesTransferred"] > 0);

        private Task<object> Start(string file, string url = "")
        {
            dynamic input = new ExpandoObject();
            input.DownloadUrl = url == "" ? _fixture.BaseUrl + file : url;
            input.FileName = file;
            input.DownloadPriority = (int)BitsJobPriority.Normal;
            return _service.StartJob(input);
        }

        private string InFolder(string name) => Path.Combine(_fixture.Folder, name);

        [Fact]
        public async Task StartJob_DownloadsIntoTmpFile_AndProgressAndTransferReachTheCallbacksAsJson()
        {
            var body = _fixture.Add("start.bin");

            Assert.Equal(BitsDownloadResultCode.Started, await Start("start.bin"));

            var transferred = WaitFor("transferred", "start.bin");
            Assert.Equal((int)DownloadStatus.Transferred, (int)transferred["JobState"]);
            Assert.Equal((ulong)body.Length, (ulong)transferred["BytesTotal"]);
            WaitFor("modified", "start.bin", j => (ulong)j["BytesTransferred"] > 0 && (ulong)j["BytesTransferred"] < (ulong)body.Length);
            // Until CompleteJob the data stays in a .tmp file beside the final name.
            Assert.Equal(body, File.ReadAllBytes(InFolder("start.bin.tmp")));
            Assert.False(File.Exists(InFolder("start.bin")));
            await _service.CancelJob("start.bin");
        }

        [Fact]
        public async Task CompleteJob_GivesTheFileItsFinalName()
        {
            var body = _fixture.Add("complete.bin");
            await Start("complete.bin");
            WaitFor("transferred", "complete.bin");

            Assert.Equal(true, await _service.CompleteJob("complete.bin"));

            Assert.Equal(body, File.ReadAllBytes(InFolder("complete.bin")));
            Assert.False(File.Exists(InFolder("complete.bin.tmp")));
            Assert.DoesNotContain("complete.bin", (IEnumerable<string>)await _service.GetAllExistingBitsJobIds(null));
        }

        [Fact]
        public async Task CompleteJob_BeforeTransfer_ReturnsFalse()
        {
            var gate = new ManualResetEventSlim();
            _fixture.Add("early.bin", gate);
            await Start("early.bin");
            WaitForTransferring("early.bin");

            Assert.Equal(false, await _service.CompleteJob("early.bin"));
            // A name with no job gives false, not an exception.
            Assert.Equal(false, await _service.CompleteJob("nothing.bin"));
            await _service.CancelJob("early.bin");
            gate.Set();
        }

        [Fact]
        public async Task SuspendJob_ThenContinueJob_FinishesTheDownload()
        {
            var gate = new ManualResetEventSlim();
            var body = _fixture.Add("suspend.bin", gate);
            await Start("suspend.bin");
            WaitForTransferring("suspend.bin");

            Assert.Equal(true, await _service.SuspendJob("suspend.bin"));
            Assert.Equal(DownloadStatus.Suspended, await _service.GetJobStatus("suspend.bin"));

            Assert.Equal(true, await _service.ContinueJob("suspend.bin"));
            // The gate opens only after ContinueJob, so the remaining half can arrive only on the
            // resumed job.
            gate.Set();
            WaitFor("transferred", "suspend.bin");
            Assert.Equal(true, await _service.CompleteJob("suspend.bin"));
            Assert.Equal(body, File.ReadAllBytes(InFolder("suspend.bin")));
        }

        [Fact]
        public async Task CancelJob_RemovesTheJobAndItsPartialFile()
        {
            var gate = new ManualResetEventSlim();
            _fixture.Add("cancel.bin", gate);
            await Start("cancel.bin");
            WaitForTransferring("cancel.bin");
            Assert.True(File.Exists(InFolder("cancel.bin.tmp")));

            Assert.Equal(true, await _service.CancelJob("cancel.bin"));

            Assert.False(File.Exists(InFolder("cancel.bin.tmp")));
            Assert.Equal(DownloadStatus.Unknown, await _service.GetJobStatus("cancel.bin"));
            Assert.Equal(false, await _service.CancelJob("cancel.bin"));
            gate.Set();
        }

        [Fact]
        public async Task CompleteAndResumeJobs_CompletesTransferredJobs_AndResumesSuspendedOnes()
        {
            var body = _fixture.Add("done.bin");
            var gate = new ManualResetEventSlim();
            _fixture.Add("paused.bin", gate);
            await Start("done.bin");
            await Start("paused.bin");
            WaitFor("transferred", "done.bin");
            WaitForTransferring("paused.bin");
            await _service.SuspendJob("paused.bin");

            await _service.CompleteAndResumeJobs(null);

            Assert.Equal(body, File.ReadAllBytes(InFolder("done.bin")));
            // After CompleteAndResumeJobs, completion is reported again, this time with the
            // Acknowledged state.
            WaitFor("transferred", "done.bin", j => (int)j["JobState"] == (int)DownloadStatus.Acknowledged);
            Assert.NotEqual(DownloadStatus.Suspended, await _service.GetJobStatus("paused.bin"));
            gate.Set();
            WaitFor("transferred", "paused.bin");
            await _service.CancelJob("paused.bin");
        }

        [Fact]
        public async Task GetJobStatus_AndGetAllExistingBitsJobIds_FindJobsByName()
        {
            var gate = new ManualResetEventSlim();
            _fixture.Add("listed.bin", gate);
            await Start("listed.bin");
            WaitForTransferring("listed.bin");

            Assert.Contains("listed.bin", (IEnumerable<string>)await _service.GetAllExistingBitsJobIds(null));
            Assert.Equal(DownloadStatus.Transferring, await _service.GetJobStatus("listed.bin"));
            Assert.Equal(DownloadStatus.Unknown, await _service.GetJobStatus("unknown.bin"));
            Assert.Equal(DownloadStatus.Unknown, await _service.GetJobStatus(""));
            await _service.CancelJob("listed.bin");
            gate.Set();
        }

        [Fact]
        public async Task StartJob_SameNameTwice_IsAlreadyRunning()
        {
            var gate = new ManualResetEventSlim();
            _fixture.Add("twice.bin", gate);
            await Start("twice.bin");

            Assert.Equal(BitsDownloadResultCode.AlreadyRunning, await Start("twice.bin"));
            await _service.CancelJob("twice.bin");
            gate.Set();
        }

        [Fact]
        public async Task StartJob_FileOnDisk_IsFileAlreadyExists()
        {
            // The file on disk differs from the requested name only in case and must still block
            // the start.
            File.WriteAllText(InFolder("Present.bin"), "x");

            Assert.Equal(BitsDownloadResultCode.FileAlreadyExists, await Start("present.bin"));
            Assert.Equal(DownloadStatus.Unknown, await _service.GetJobStatus("present.bin"));
        }

        /// <summary>
        /// A whitespace-only name counts as missing. An upper-case .TMP extension is refused, as is
        /// a name holding a path separator.
        /// </summary>
        [Theory]
        [InlineData(null, "url.bin", typeof(ArgumentNullException))]
        [InlineData("http://127.0.0.1/x", " ", typeof(ArgumentNullException))]
        [InlineData("http://127.0.0.1/x", "part.TMP", typeof(ArgumentException))]
        [InlineData("http://127.0.0.1/x", "a/b.bin", typeof(ArgumentException))]
        public async Task StartJob_BadArguments_FailAsBitsException(string url, string file, Type inner)
        {
            dynamic input = new ExpandoObject();
            input.DownloadUrl = url;
            input.FileName = file;

            // The dynamic call returns dynamic; the cast gives the lambda the Task type
            // ThrowsAsync needs.
            var error = await Assert.ThrowsAsync<BitsException>(() => (Task<object>)_service.StartJob(input));

            Assert.IsType(inner, error.InnerException);
        }

        [Fact]
        public async Task StartJob_AfterAMalformedUrl_StartsTheSameNameAgain()
        {
            _fixture.Add("retry.bin");
            // A rejected start leaves no job behind under that name.
            await Assert.ThrowsAsync<BitsException>(() => Start("retry.bin", "not a url"));

            Assert.Equal(BitsDownloadResultCode.Started, await Start("retry.bin"));
            WaitFor("transferred", "retry.bin");
        }

        [Fact]
        public async Task HttpError_ReachesOnJobErrorAsJson()
        {
            // An HTTP failure still starts the job; it surfaces only through the error callback
            // and the Error state.
            Assert.Equal(BitsDownloadResultCode.Started, await Start("missing.bin"));

            var error = WaitFor("error", "missing.bin");

            Assert.NotEqual(0, (int)error["ErrorCode"]);
            Assert.False(string.IsNullOrEmpty((string)error["ErrorMessage"]));
            Assert.Equal(DownloadStatus.Error, await _service.GetJobStatus("missing.bin"));
            await _service.CancelJob("missing.bin");
        }
    }
}
