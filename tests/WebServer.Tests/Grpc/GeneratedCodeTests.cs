using System;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using GrpcM17Hub;
using Xunit;

namespace WebServer.Tests.Grpc
{
    /// <summary>
    /// Checks every generated protobuf file in the library: its descriptor must load and agree with
    /// the C# types, and a message must survive a byte round trip.
    /// </summary>
    public class GeneratedCodeTests
    {
        // Every reflection holder of the library: the committed ones and those built from protos/.
        public static TheoryData<Type> Holders()
        {
            var data = new TheoryData<Type>();
            // Only types with both the Reflection name suffix and a static FileDescriptor property
            // are taken, so other classes ending in Reflection are skipped.
            foreach (var type in typeof(HubRequest).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Reflection") && t.GetProperty("Descriptor")?.PropertyType == typeof(FileDescriptor)))
                data.Add(type);
            return data;
        }

        [Theory]
        [MemberData(nameof(Holders))]
        public void DescriptorLoadsAndMatchesItsTypes(Type holder)
        {
            // Descriptor is static, hence the null target; reading it builds the file descriptor
            // and its dependencies.
            var file = (FileDescriptor)holder.GetProperty("Descriptor").GetValue(null);

            foreach (var message in file.MessageTypes)
            {
                // Each message class's own static Descriptor must name the same message as the
                // file's entry.
                var own = (MessageDescriptor)message.ClrType.GetProperty("Descriptor").GetValue(null);
                Assert.Equal(message.FullName, own.FullName);
                // A null accessor means the field has no matching generated property.
                Assert.All(message.Fields.InFieldNumberOrder(), field => Assert.NotNull(field.Accessor));
            }
            foreach (var enumType in file.EnumTypes)
            {
                // Enum members are compared as (number, proto name) pairs; the proto name comes
                // from OriginalNameAttribute, because C# member names differ from proto names.
                var members = enumType.ClrType.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .Select(f => ((int)f.GetValue(null), f.GetCustomAttribute<OriginalNameAttribute>()?.Name));
                Assert.All(enumType.Values, value => Assert.Contains((value.Number, value.Name), members));
            }
        }

        [Fact]
        public void HubRequestAndReplyWithBurDataRoundTrip()
        {
            var request = new HubRequest { HubBurCommand = HubBurCommand.GetCurrentBurData, Uuid = "bur-7" };
            var reply = new HubReply { HubBurCommand = HubBurCommand.GetCurrentBurData };
            reply.HubBurData.Add(new HubBurData
            {
                BurId = "bur-7",
                Magazine = new HubMagazine { Id = "m1", Name = "left", Color = new HubIdName { Id = 2, Name = "red" }, MachineSerialNumber = "SN1" },
                BurPosition = new HubIdName { Id = 3, Name = "one left" },
                BurType = new HubBurType { Id = 4, Length = 12.5f, Diameter = 1.2f, ImageName = "b.png", ImageSize = 10 },
                Abrasion = 5,
                Condition = 1,
            });

            var requestBack = HubRequest.Parser.ParseFrom(request.ToByteArray());
            var replyBack = HubReply.Parser.ParseFrom(reply.ToByteArray());

            // Protobuf message equality compares field values, so any field lost in the round trip
            // fails here.
            Assert.Equal(request, requestBack);
            Assert.Equal(HubRequest.HubCommandOneofCase.HubBurCommand, requestBack.HubCommandCase);
            Assert.Equal(reply, replyBack);
            Assert.Equal("red", replyBack.HubBurData.Single().Magazine.Color.Name);
            // The JSON uses the lowerCamelCase field name and the proto enum name, with the
            // formatter's own spacing after the colon.
            Assert.Contains("\"hubBurCommand\": \"GET_CURRENT_BUR_DATA\"", JsonFormatter.Default.Format(replyBack));
        }
    }
}
