using System.Collections.Generic;
using Dto;
using PInvoke;
using Xunit;

namespace NetFramework.Tests.Dto
{
    // The caller's channel: its "native side" records what is sent and can answer through the bound delegate.
    internal class TestChannel : PInvokeChannel
    {
        /// <summary>
        /// This holds the delegate that the filter binds, so the test can play the native side
        /// calling back in.
        /// </summary>
        public PInvokeChannelDelegate NativeSide;
        public readonly List<string[]> Sent = new List<string[]>();

        /// <summary>
        /// The name of the second type is what arrives as the service agent name of every sent
        /// message, "TestChannel" here.
        /// </summary>
        public TestChannel() : base(typeof(CDtoError), typeof(TestChannel))
        {
        }

        public override bool PInvokeChannelBind(string serviceAgentName, PInvokeChannelDelegate pfn)
        {
            NativeSide = pfn;
            return true;
        }

        public override bool PInvokeChannelMessage(string serviceAgentName, string type, string message)
        {
            Sent.Add(new[] { serviceAgentName, type, message });
            return true;
        }
    }

    internal class TestFilter : PInvokeFilter
    {
        public readonly List<string> Calls = new List<string>();
        public readonly List<IDto> Received = new List<IDto>();

        public TestFilter(PInvokeChannel channel) : base(channel)
        {
            // This handler is keyed to POST. It only runs for messages that arrive with that type
            // string.
            Register((priority, e) => Add("POST " + priority, e), HttpVerbs.POST);
        }

        public void Add(string call, HandlerEventArgs e)
        {
            Calls.Add(call);
            Received.Add(e.Value);
        }
    }

    public class PInvokeFilterTests
    {
        [Fact]
        public void SentDtoReachesChannelAsXmlAndNativeAnswerReachesHandler()
        {
            var channel = new TestChannel();
            var filter = new TestFilter(channel);
            // The handler has no priority and no key. It runs as Normal for messages that arrive
            // with no type.
            filter.Register((priority, e) => filter.Add("any", e));

            filter.Send(new CDtoError { Id = 7, ErrorText = "Spindel blockiert" });

            Assert.Single(channel.Sent);
            // The order of Sent entries is agent name, type name, then message body.
            Assert.Equal("TestChannel", channel.Sent[0][0]);
            Assert.Equal("Dto.CDtoError", channel.Sent[0][1]);
            Assert.Contains("<ErrorText>Spindel blockiert</ErrorText>", channel.Sent[0][2]);

            // Feeding the sent XML back with an empty type must rebuild an equal DTO and reach
            // only the keyless handler, not the POST one.
            Assert.True(channel.NativeSide("", channel.Sent[0][2]));
            var error = Assert.IsType<CDtoError>(Assert.Single(filter.Received));
            Assert.Equal(7, error.Id);
            Assert.Equal("Spindel blockiert", error.ErrorText);
            Assert.Equal(new[] { "any" }, filter.Calls);
        }

        [Fact]
        public void HandlersRunHighestPriorityFirst()
        {
            var channel = new TestChannel();
            var filter = new TestFilter(channel);
            // Lowest is registered first on purpose, so the order seen comes from priority and not
            // from registration.
            filter.Register((priority, e) => filter.Add(priority.ToString(), e), Register.HandlerPriority.Lowest);
            filter.Register((priority, e) => filter.Add(priority.ToString(), e), Register.HandlerPriority.Highest);
            // A handler registered without a priority runs as Normal, between the other two.
            filter.Register((priority, e) => filter.Add(priority.ToString(), e));

            channel.NativeSide("", "<CDtoStatus xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Starting>true</Starting></CDtoStatus>");

            Assert.Equal(new[] { "Highest", "Normal", "Lowest" }, filter.Calls);
        }

        [Fact]
        public void MessageOfAnotherTypeIsReadFromItsXmlAndGoesToHandlersOfItsKey()
        {
            var channel = new TestChannel();
            var filter = new TestFilter(channel);
            filter.Register((priority, e) => filter.Add("any", e));

            channel.NativeSide("POST", "<CDtoStatus xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Starting>true</Starting></CDtoStatus>");

            // The message came with the "POST" type, so only the POST-keyed handler runs and the
            // keyless "any" handler is skipped. The DTO type is still read from the XML root
            // element.
            Assert.Equal(new[] { "POST Normal" }, filter.Calls);
            Assert.True(Assert.IsType<CDtoStatus>(filter.Received[0]).IsStarting);
        }
    }
}
