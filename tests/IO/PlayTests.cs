using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GameEngine.Behavior;
using GameEngine.Behavior.Core;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Scene;
using IO;
using IO.Actors;
using IO.Behaviours;
using IO.Entities;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace Tests.IO
{
    /// <summary>
    /// The 003 game, started as its Initialize starts it (templates, camera, the tree, EntityCreated
    /// subscribed). Its menu tree is held still: the tests load a level as the loading step of that
    /// tree does and run the tree's own play step. Needs the 003 content and a screen (DISPLAY).
    /// </summary>
    internal class IOGame : InevitableOutcome
    {
        TimeSpan clock = TimeSpan.FromSeconds(1);
        static readonly TimeSpan Step = TimeSpan.FromMilliseconds(20);

        // The play step of the game's round (InevitableOutcome.Initialize): the Parallel that holds the
        // scene and the collision responders. Its first child and master, the game-mode switch (HUD, pad
        // and keyboard controls, enemy waves), stays still as the rest of the tree does.
        readonly Parallel play;

        public IOGame()
        {
            RunOneFrame();
            Enabled = false;
            var round = (Sequence)typeof(Decorator).GetField("node", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(((Sequence)Behavior).Children.Last());
            play = round.Children.OfType<Parallel>().Single(step => step.Children.Exists(node => node is RenderScene));
            foreach (var name in new[] { "particle_templates", "weapon_templates", "enemy_templates", "pickup_templates" })
                new ParseTemplates(name).Update(Time);
            new ParseEntities("level1").Update(Time);
        }

        public GameTime Time { get { return new GameTime(clock, Step); } }

        /// <summary>
        /// Unloads the last game as the end of a round does, then joins player 1 and loads it.
        /// </summary>
        public IOPlayer NewGame()
        {
            UnloadGame(Time);
            ((List<JoinedPlayer>)JoinedPlayers).Add(new JoinedPlayer { Num = 1, PlayerIndex = PlayerIndex.One });
            LoadPlayers(Time);
            return ((List<IOPlayer>)Players)[0];
        }

        /// <summary>
        /// Runs frames of the game's components (input, events, behaviour trees, collisions,
        /// dynamics, animation) until done answers true or the frames run out.
        /// </summary>
        public void Frames(int count, Func<bool> done = null)
        {
            for (int i = 0; i < count && (done == null || !done()); i++)
            {
                clock += Step;
                GameTime = Time;
                foreach (var component in Components)
                    if (component is IUpdateable)
                        ((IUpdateable)component).Update(GameTime);
                foreach (var node in play.Children.Skip(1))
                    node.Update(GameTime);
            }
        }
    }

    public class IOGameFixture : IDisposable
    {
        internal readonly IOGame Game;

        public IOGameFixture()
        {
            // A GameManager registers its settings, and the 003 game its templates, once per process in
            // static registries; other tests' games have filled them before, so each game gets fresh ones.
            FreshSettings();
            Game = new IOGame();
        }

        internal static void FreshSettings()
        {
            typeof(SettingsManager).GetField("_SettingsManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new SettingsManager());
            typeof(EntityFactory).GetField("_EngineFactory", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new EntityFactory());
            // MonoGame drops its OpenAL controller when a game is disposed and makes it only once
            // per process: the next game's sounds need it made again.
            typeof(SoundEffect).Assembly.GetType("Microsoft.Xna.Framework.Audio.OpenALSoundController")
                .GetMethod("EnsureInitialized", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }

        public void Dispose()
        {
            Game.Dispose();
            FreshSettings();
        }
    }

    [CollectionDefinition("IO game", DisableParallelization = true)]
    public class IOGameCollection : ICollectionFixture<IOGameFixture> { }

    [Collection("IO game")]
    public class PlayTests
    {
        readonly IOGameFixture fixture;

        public PlayTests(IOGameFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void AnEnemyShotByThePlayerLosesHealthDiesAndIsReturned()
        {
            var game = fixture.Game;
            var player = game.NewGame();
            game.Frames(5);

            // An enemy straight ahead (the player aims along Forward, -Z), out of its reach.
            var enemy = EntityFactory.Instance.GetInstance<IOEnemy>("Slug2");
            enemy.Position = player.Position + new Vector3(0, 0, -25);
            int health = enemy.Health;
            game.Frames(2);
            Assert.Contains(enemy, game.ActiveEnemies);

            game.EventManager.TriggerEvent("START_ATTACK", new AttackArgs { WeaponCarrierID = player.ID });
            game.Frames(100, () => enemy.Health < health);
            Assert.True(enemy.Health < health);

            game.Frames(1000, () => enemy.Health <= 0);
            game.EventManager.TriggerEvent("END_ATTACK", new AttackArgs { WeaponCarrierID = player.ID });
            Assert.True(enemy.Health <= 0);
            Assert.Same(player, enemy.Killer);

            // Dead: taken off the active list at once, disabled (free in the pool) after lying there.
            game.Frames(5);
            Assert.DoesNotContain(enemy, game.ActiveEnemies);
            game.Frames((int)(game.EnemyCorpseTime * 50) + 10);
            Assert.False(enemy.Enabled);
        }

        [Fact]
        public void DestroyedEntitiesLeaveTheSceneTheBehaviourTreesAndTheCollisionPairs()
        {
            var game = fixture.Game;
            game.NewGame();
            game.Frames(5);

            // Made and destroyed before the next frame.
            var weapon = EntityFactory.Instance.GetInstance<Firearm>("Handgun");
            EntityFactory.Instance.DestroyInstance(weapon.ID);
            game.Frames(2);

            var scene = (SceneManager)typeof(InevitableOutcome).GetField("scene", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(game);
            Assert.DoesNotContain(weapon, scene.Members);
            var behaving = (List<IHasBehavior>)typeof(Manager<IHasBehavior>).GetField("entities", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(game.BehaviorTreeManager);
            Assert.DoesNotContain(weapon, behaving);

            // The next round destroys this round's player: his collision pairs go with him.
            var collisions = game.Components.OfType<CollisionManager>().Single();
            var pairs = (CollisionPairs)typeof(CollisionManager).GetField("pairs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(collisions);
            int pairCount = pairs.Count;
            game.NewGame();
            game.Frames(5);
            Assert.Equal(pairCount, pairs.Count);
        }

        [Fact]
        public void APlayerMovesWhileAMovementKeyIsHeldAndStopsWhenReleased()
        {
            var game = fixture.Game;
            var player = game.NewGame();
            game.Frames(5);

            // As MovementTriggering sends them: START on the key's press, STOP on its release.
            game.Frames(50);
            var start = player.Position;
            var forward = new MovementArgs(player.ID, Vector3.Forward);
            game.EventManager.TriggerEventDirect("START_MOVEMENT", forward);
            game.Frames(50);
            var held = player.Position;
            game.Frames(50);
            Assert.True(Vector3.Distance(held, player.Position) > 0.5f);

            game.EventManager.TriggerEventDirect("STOP_MOVEMENT", forward);
            game.Frames(100);
            var released = player.Position;
            game.Frames(50);
            Assert.True(Vector3.Distance(released, player.Position) < 0.01f);
        }

        [Fact]
        public void AThrownGrenadeSlowsDownOnTheGround()
        {
            var game = fixture.Game;
            var player = game.NewGame();
            game.Frames(5);

            game.EventManager.TriggerEventDirect("START_THROW", new ThrowArgs { EntityID = player.ID });
            game.Frames(20);
            game.EventManager.TriggerEventDirect("END_THROW", new ThrowArgs { EntityID = player.ID });
            var grenades = new List<Grenade>();
            game.Frames(5);
            EntityFactory.Instance.GetEnabledEntities(grenades);
            var body = grenades.Single(g => g.Enabled).BodyState;
            Func<float> sliding = () => new Vector2(body.LinearVelocity.X, body.LinearVelocity.Z).Length();

            // Up, down, and the bounce off the terrain.
            game.Frames(150, () => body.LinearVelocity.Y < 0);
            float inTheAir = sliding();
            game.Frames(150, () => body.LinearVelocity.Y >= 0);
            game.Frames(10);
            Assert.True(sliding() < inTheAir);
        }

        [Fact]
        public void AMedicPackTouchedByThePlayerHealsHimAndIsGone()
        {
            var game = fixture.Game;
            var player = game.NewGame();
            game.Frames(5);
            player.Health = 40;

            var medkit = EntityFactory.Instance.GetInstance<Pickup>("MedicPackPickup");
            medkit.Position = player.Position;
            game.Frames(20, () => player.Health != 40);

            Assert.Equal(75, player.Health);
            game.Frames(3);
            Assert.False(medkit.Enabled);
            game.Frames(20);
            Assert.Equal(75, player.Health);
        }
    }
}
