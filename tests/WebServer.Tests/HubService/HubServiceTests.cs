using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using GrpcM17Hub;
using WebServer.Tests.SollevioWebServer;
using Xunit;

namespace WebServer.Tests.HubService
{
    /// <summary>The Hub RPC as the device calls it, against the running program and the bur REST API replacement
    /// (its sample burs.json).</summary>
    public class HubServiceTests
    {
        /// <summary>
        /// The service and method names build the call path, so they must match what the server
        /// registers. Both marshallers use plain protobuf bytes.
        /// </summary>
        private static readonly Method<HubRequest, HubReply> HubMethod = new Method<HubRequest, HubReply>(MethodType.Unary, "GrpcM17Hub.HubM17", "Hub",
            Marshallers.Create((HubRequest m) => m.ToByteArray(), HubRequest.Parser.ParseFrom), Marshallers.Create((HubReply m) => m.ToByteArray(), HubReply.Parser.ParseFrom));

        /// <summary>
        /// One channel per call; it is shut down in finally, so a failed call does not leave it
        /// open.
        /// </summary>
        private static async Task<HubReply> HubAsync(SollevioSite site, HubRequest request)
        {
            var channel = new Channel("127.0.0.1", site.HubPort, ChannelCredentials.Insecure);
            try
            {
                return await new DefaultCallInvoker(channel).AsyncUnaryCall(HubMethod, null, new CallOptions(), request);
            }
            finally
            {
                await channel.ShutdownAsync();
            }
        }

        [Fact]
        public async Task CurrentBurDataIsReadFromTheBurApi()
        {
            // The Hub RPC reads only the bur REST API, so no device is started.
            await using var site = new SollevioSite(deviceUp: false);

            var reply = await HubAsync(site, new HubRequest { HubBurCommand = HubBurCommand.GetCurrentBurData, Uuid = "B-1001" });

            Assert.Equal(HubBurCommand.GetCurrentBurData, reply.HubBurCommand);
            var bur = Assert.Single(reply.HubBurData);
            Assert.Equal("B-1001", bur.BurId);
            // The expected values are those in the sample burs.json for B-1001.
            Assert.Equal(("M-7", "blue", 4, "SN-000123", "SOLLEVIO", "zirconia"), (bur.Magazine.Id, bur.Magazine.Color.Name,
                bur.Magazine.MaterialClassMpGroupColor.Id, bur.Magazine.MachineSerialNumber, bur.Magazine.MachineType.Name, bur.Magazine.MaterialClass.Name));
            Assert.Equal((5, "left spindle"), (bur.BurPosition.Id, bur.BurPosition.Name));
            Assert.Equal((12, 3, "yellow", 21.5f, 2.5f, "step_bur_25.png"), (bur.BurType.Id, bur.BurType.MaterialClass.Id,
                bur.BurType.MaterialClassMpGroupColor.Name, bur.BurType.Length, bur.BurType.Diameter, bur.BurType.ImageName));
            // Both dates come back as plain integers.
            Assert.Equal((37, 20240115, 20231201, 1), (bur.Abrasion, bur.LastChangeDate, bur.InsertionDate, bur.Condition));
        }

        [Fact]
        public async Task UnknownBurFailsTheCall()
        {
            await using var site = new SollevioSite(deviceUp: false);

            // The bur REST API answers 404; the code has no reply for it, so the handler throws.
            var error = await Assert.ThrowsAsync<RpcException>(() => HubAsync(site, new HubRequest { HubBurCommand = HubBurCommand.GetCurrentBurData, Uuid = "B-9999" }));

            // An exception thrown in a server handler reaches the client as StatusCode.Unknown.
            Assert.Equal(StatusCode.Unknown, error.StatusCode);
        }

        [Fact]
        public async Task OtherCommandsGetNoBurData()
        {
            await using var site = new SollevioSite(deviceUp: false);

            // A bur command other than GetCurrentBurData keeps its oneof case but gets no bur
            // data.
            var info = await HubAsync(site, new HubRequest { HubBurCommand = HubBurCommand.HbcGetInfo, Uuid = "B-1001" });
            var block = await HubAsync(site, new HubRequest { HubBlockCommand = HubBlockCommand.HcGetInfo, Uuid = "B-1001" });

            Assert.Equal((HubReply.HubCommandOneofCase.HubBurCommand, HubBurCommand.HbcGetInfo), (info.HubCommandCase, info.HubBurCommand));
            Assert.Empty(info.HubBurData);
            // A block command gets an empty reply: no command case and no bur data.
            Assert.Equal(new HubReply(), block);
        }
    }
}
