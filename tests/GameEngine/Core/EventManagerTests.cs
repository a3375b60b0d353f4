/*
 * Checks that EventManager holds each triggered event until its next Update. An event triggered
 * from inside a listener therefore reaches its own listener one Update later, and each event is
 * delivered only once.
 */
using System;
using System.Collections.Generic;
using GameEngine.Core;
using GameEngine.Physics;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine.Core
{
    public class EventManagerTests
    {
        static readonly GameTime Frame = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(16));

        [Fact]
        public void EventsReachTheirListenersOnTheNextUpdateAndChainedOnesOneUpdateLater()
        {
            var events = new EventManager(null);
            var log = new List<string>();
            // The HIT listener logs the normal's X and triggers AFTER while HIT is itself being
            // delivered.
            events.RegisterListener<CollisionData>("HIT", d => { log.Add("hit " + d.Normal.X); events.TriggerEvent("AFTER"); });
            events.RegisterListener("AFTER", () => log.Add("after"));

            events.TriggerEvent("HIT", new CollisionData { Normal = Vector3.UnitX });
            Assert.Empty(log);
            events.Update(Frame);
            Assert.Equal(new[] { "hit 1" }, log);
            events.Update(Frame);
            Assert.Equal(new[] { "hit 1", "after" }, log);
            events.Update(Frame);
            // A third Update adds nothing, because both events were used up by the earlier passes.
            Assert.Equal(2, log.Count);
        }
    }
}
