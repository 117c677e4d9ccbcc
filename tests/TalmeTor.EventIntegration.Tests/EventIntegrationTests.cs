/*
 * Tests the running integration end to end. One test publishes three resident events and waits
 * until each event's full type name appears in the captured console output. The other checks that
 * IContainer returns the same live endpoint session through every lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Common.Core;
using Microsoft.Extensions.DependencyInjection;
using NServiceBus;
using Resident.DomainEvents;
using Xunit;

namespace TalmeTor.EventIntegration.Tests
{
    public class EventIntegrationTests : IClassFixture<EventIntegrationFixture>
    {
        private readonly EventIntegrationFixture fixture;

        public EventIntegrationTests(EventIntegrationFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public async Task EachPublishedResidentEventIsHandledAndPrinted()
        {
            List<string> languages = new List<string> { "en" };
            await fixture.Publisher.Publish(new FutureResidentCreated(Guid.NewGuid(), "ext-1", "care", "Ann", "Lee", new DateTime(1940, 1, 2), languages, "123", "555", "NO", "none", "Female", DateTime.Today, Guid.NewGuid(), Guid.NewGuid(), "c-1"));
            await fixture.Publisher.Publish(new ResidentAdmitted(Guid.NewGuid(), Guid.NewGuid(), null));
            await fixture.Publisher.Publish(new ResidentUpdated(Guid.NewGuid(), "ext-1", "care", "Ann", "Lee", new DateTime(1940, 1, 2), languages, "123", "555", "NO", "none", "Female", DateTime.Today, "ann@example.org", "Street 1"));

            string[] expected = { typeof(FutureResidentCreated).FullName, typeof(ResidentAdmitted).FullName, typeof(ResidentUpdated).FullName };
            DateTime deadline = DateTime.UtcNow.AddSeconds(30);
            // Polls every 100 ms for up to 30 seconds while any expected name is still missing;
            // Except ignores print order and extra lines, but each name must fill a whole line.
            while (DateTime.UtcNow < deadline && expected.Except(fixture.PrintedLines()).Any())
            {
                await Task.Delay(100);
            }

            Assert.Empty(expected.Except(fixture.PrintedLines()));
        }

        [Fact]
        public void ContainerResolvesTheRunningEndpointSession()
        {
            IContainer container = fixture.Services.GetService<IContainer>();

            IMessageSession session = container.GetInstance<IMessageSession>();

            // The session must be the started endpoint itself, and both the Type overload and
            // GetAllInstances must return that same single instance.
            Assert.IsAssignableFrom<IEndpointInstance>(session);
            Assert.Same(session, container.GetInstance(typeof(IMessageSession)));
            Assert.Same(session, Assert.Single(container.GetAllInstances<IMessageSession>()));
        }
    }
}
