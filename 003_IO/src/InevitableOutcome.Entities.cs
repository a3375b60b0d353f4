using System;
using Microsoft.Xna.Framework;

using GameEngine.Behavior;
using GameEngine.Behavior.Tree;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Physics;

using GameEngine.Core;
using GameEngine.Entities.ParticleSystem;
using GameEngine.Scene;
using GameEngine.Physics;

using IO.Actors;
using IO.Behaviours;
using IO.Behaviours.Combat;
using IO.Entities;

using Action = GameEngine.Behavior.Tree.Action;

namespace IO
{
    /// <summary>
    /// The half of InevitableOutcome that gives each entity the factory creates its behaviour tree.
    /// </summary>
    partial class InevitableOutcome
    {
        /// <summary>
        /// Name of the skinned clip played while a character walks.
        /// </summary>
        public const string WalkAnimation = "Walk";
        public const string DeathAnimation = "Death";
        /// <summary>
        /// Melee weapon template every enemy carries.
        /// </summary>
        public const string EnemyWeapon = "SlugClaw";
        /// <summary>
        /// Seconds from pulling the pin until the grenade explodes.
        /// </summary>
        public float GrenadeFuseTime = 3.0f;
        /// <summary>
        /// Seconds a dead enemy lies on the ground before it is returned to the pool.
        /// </summary>
        public float EnemyCorpseTime = 3.0f;
        /// <summary>
        /// Side of a broad phase cell, in world units.
        /// </summary>
        public const int CollisionCellSize = 16;

        /// <summary>
        /// Called by the EntityFactory after an entity has been created from its template (values
        /// set, but a pooled entity not yet acquired), so each one gets its tree here.
        /// </summary>
        private void EntityCreated(GameEngine.Core.IEntity entity)
        {
            if (entity is Terrain)
                SetupTerrain((Terrain)entity);
            else if (entity is IOPlayer)
                SetupPlayer((IOPlayer)entity);
            else if (entity is IOEnemy)
                SetupEnemy((IOEnemy)entity);
            else if (entity is Firearm)
                SetupFirearm((Firearm)entity);
            else if (entity is MeleeWeapon)
                ((MeleeWeapon)entity).Behavior = new CloseCombat((MeleeWeapon)entity);
            else if (entity is Ammunition)
                SetupAmmunition((Ammunition)entity);
            else if (entity is Flame)
                SetupFlame((Flame)entity);
            else if (entity is Grenade)
                SetupGrenade((Grenade)entity);
            else if (entity is Pickup)
                SetupPickup((Pickup)entity);
            else if (entity is IO.Entities.Light)
                SetupLight((IO.Entities.Light)entity);
            else if (entity is Particle)
                SetupParticle((Particle)entity);
        }

        /// <summary>
        /// The collision manager seeks collisions only among the cells of its broad phase, so the
        /// terrain gets a spatial hash laid over it (centred on the origin, covering the heightmap).
        /// </summary>
        private void SetupTerrain(Terrain newTerrain)
        {
            terrain = newTerrain;

            var heightmap = terrain.Heightmap;
            Vector3 corner = heightmap.Position;
            int size = (int)(2.0f * (Math.Max(Math.Abs(corner.X), Math.Abs(corner.Z)) + Math.Max(heightmap.Width, heightmap.Height)));
            collisions.SetBroadphaseCollisionDetection(new SpatialHashing(size, size, CollisionCellSize));
        }

        private void SetupPlayer(IOPlayer player)
        {
            var alive = new Parallel
            {
                new EventMovement(player, "START_MOVEMENT", "STOP_MOVEMENT"),
                // Nothing else slows a body down: without this a pushed player glides on for ever.
                new GameEngine.Behaviours.DampBody(player, 0.991f),
                // Without a terrain (or a walk clip) these fail; the rest of the player keeps running.
                new ForceRunning(new Parallel
                {
                    new WalkHightmap(player),
                    new AlignHeightmap(player),
                }),
                new WeaponInventory(player, "CHANGE_WEAPON", "AQUIRE_WEAPON"),
                new Attack<IOCharacter>(player),
                new GrenadeThrowing(player),
                new ForceRunning(new AnimateOnMovement<IOPlayer>(player, WalkAnimation)),
                new BodyRotation(player, "AIM_ROTATE", ActiveEnemies),
                new PlayerHeadLight(player),
                new EntityAction<IOPlayer>(player, ClampPositionWithinCamera),
            };

            // The tree stays running after death, so the body keeps lying on the ground.
            player.Behavior = new Sequence
            {
                new WatchEntity<IOCharacter>(player, IsCharacterDead, alive),
                new EntityAction<IOPlayer>(player, PlayerInactive),
                new EntityAction<IOCharacter>(player, StartDeathAnimation),
                new ForceRunning(new AlignHeightmap(player)),
            };
        }

        private void SetupEnemy(IOEnemy enemy)
        {
            var claw = EntityFactory.Instance.GetInstance<MeleeWeapon>(EnemyWeapon);
            if (claw != null)
            {
                claw.Carrier = enemy;
                enemy.Weapons.Add(claw);
                enemy.ActiveWeapon = claw;
            }

            var alive = new Parallel
            {
                new EntityAction<IOEnemy>(enemy, UpdateEnemyTarget),
                new TargetRotation<IOEnemy>(enemy, Vector3.Forward, true),
                // Walk up to the target, then attack as often as the weapon allows. With no target
                // (all players dead) the chase fails and starts over.
                new ForceRunning(new Sequence
                {
                    new MoveToTarget<IOEnemy>(enemy, enemy.AttackDistance, true),
                    new TryToAttack<IOEnemy>(enemy),
                    new EntityAction<IOCharacter>(enemy, StartAttackAnimation),
                }),
                new ForceRunning(new WalkHightmap(enemy)),
                new ForceRunning(new AnimateOnMovement<IOEnemy>(enemy, WalkAnimation)),
            };

            var life = new Sequence
            {
                new EntityAction<IOEnemy>(enemy, AddActiveEnemy),
                new WatchEntity<IOCharacter>(enemy, IsCharacterDead, alive),
                new EntityAction<IOEnemy>(enemy, RemoveActiveEnemy),
                // Only a kill credited to a player drops something.
                new WatchEntity<IOCharacter>(enemy, HasNoKiller, new PickupRandomizer(enemy, new Action(NoPickup))),
                new EntityAction<IOCharacter>(enemy, StartDeathAnimation),
                new Wait(EnemyCorpseTime),
            };

            // Burn runs beside the life, so the burn light fades out after death too. When the life
            // ends the tree succeeds and the enemy is disabled, which frees it in the pool.
            enemy.Behavior = new Parallel(life)
            {
                new Burn(enemy),
            };
        }

        private void SetupFirearm(Firearm firearm)
        {
            var firing = new FirearmBehaviour(firearm)
            {
                ShootBehavior = new CreateEntityAtFirearmExit(firearm, "MuzzleFlashParticle"),
            };
            // A looping weapon (the flamethrower) smokes while its trigger is held.
            if (firearm.LoopMode)
                firing.HoldTriggerBehavior = new FirearmParticleEmitter(firearm,
                    new ParticleEmitionData("BurningSmokeParticle") { InitialVelocitySensitivity = 10.0f });

            firearm.Behavior = new Parallel
            {
                new ParentBoneTransform<IOCharacter>(firearm),
                firing,
                new LaserScope(firearm),
            };
        }

        private void SetupAmmunition(Ammunition ammunition)
        {
            ammunition.Behavior = new Parallel(new Expiration(ammunition))
            {
                new TracingLine(ammunition),
                new AliveEnemyCollision(ammunition)
                {
                    ContinueListening = true,
                    ReactBehavior = new EntityAction<Ammunition>(ammunition, SpawnBlood),
                },
            };
        }

        private void SetupFlame(Flame flame)
        {
            flame.Behavior = new Parallel(new Expiration(flame))
            {
                new TransparencyInterpolate(flame, new PeriodInterpolate(1.0f, 0.0f, flame.Lifetime)),
                new SizeInterpolate(flame, new PeriodInterpolate(flame.Size, flame.Size * 3.0f, flame.Lifetime)),
            };
        }

        private void SetupGrenade(Grenade grenade)
        {
            // The fuse starts when the grenade is taken from the pool, that is when the pin is pulled.
            var fuse = new DirectSequence
            {
                new Wait(GrenadeFuseTime),
                new AreaDamage(grenade),
                new InstantParticleEmition<Grenade>(grenade, new ParticleEmitionData("BurningFireParticle")
                {
                    ParticlesPerEmition = 12,
                    Mode = EmitionMode.RandomHorizontal,
                }),
            };

            grenade.Behavior = new Parallel(fuse)
            {
                new ParentBoneTransform<IOCharacter>(grenade),
            };
        }

        private void SetupPickup(Pickup pickup)
        {
            BehaviorNode responder;
            switch (pickup.PickupTemplate)
            {
                case "Grenade":
                    responder = new GrenadePickupCollision(pickup);
                    break;
                case "MedicPack":
                    responder = new MedicPackPickupCollision(pickup);
                    break;
                case "AmmoPack":
                    responder = new AmmoPackPickupCollision(pickup);
                    break;
                default:
                    // Any other name is the template of the weapon it gives.
                    responder = new WeaponPickupCollision(pickup);
                    break;
            }

            // Taken once: after the first player touches it, the pickup is disabled and freed.
            pickup.Behavior = new Sequence
            {
                responder,
                new EntitySetEnabled(pickup, false),
            };
        }

        private void SetupParticle(Particle particle)
        {
            // RandomExpiration draws the particle's lifetime, which the morph and the fade then span.
            var expiration = new RandomExpiration(particle);
            particle.Behavior = new Parallel(expiration)
            {
                new RandomSizeMorph<Particle>(particle, particle.Lifetime),
                new TransparencyInterpolate(particle, new PeriodInterpolate(particle.Alpha, 0.0f, particle.Lifetime)),
            };
        }

        private void SetupLight(IO.Entities.Light light)
        {
            // The burning light is switched on and off by Burn, so it gets no Expiration here; its
            // sphere is shown in the debug mode only.
            light.Behavior = new ForceRunning(new If(InDebugMode, new SphereVisualization(light)));
        }

        private NodeStatus StartAttackAnimation(IOCharacter character, GameTime time)
        {
            var weapon = character.ActiveWeapon;
            AnimationManager.StartAnimation(character.ID, weapon.AnimationName, weapon.RepeatAnimation, weapon.AnimationSpeed, null, null);
            return NodeStatus.SUCCESS;
        }

        private NodeStatus SpawnBlood(Ammunition ammunition, GameTime time)
        {
            var target = ammunition.LatestTarget;
            var blood = new ParticleEmitionData(target != null ? target.BloodParticle : "BloodParticle1")
            {
                ParticlesPerEmition = 3,
                InitialVelocitySensitivity = 0.1f,
                Mode = EmitionMode.RandomHorizontal,
            };
            Vector3 position = ammunition.BodyState.Position;
            Vector3 velocity = ammunition.BodyState.LinearVelocity;
            blood.Emitt(ref position, ref velocity);
            return NodeStatus.SUCCESS;
        }

        private NodeStatus StartDeathAnimation(IOCharacter character, GameTime time)
        {
            AnimationManager.StopAllAnimations(character.ID);
            AnimationManager.StartAnimation(character.ID, DeathAnimation, false, 1.0f, null, null);
            return NodeStatus.SUCCESS;
        }

        private NodeStatus HasNoKiller(IOCharacter character, GameTime time)
        {
            if (character.Killer == null)
                return NodeStatus.SUCCESS;
            return NodeStatus.RUNNING;
        }

        private NodeStatus NoPickup(GameTime time)
        {
            return NodeStatus.SUCCESS;
        }

        private NodeStatus InDebugMode(GameTime time)
        {
            if ((GameMode)gameMode == GameMode.Debug)
                return NodeStatus.RUNNING;
            return NodeStatus.SUCCESS;
        }
    }
}
