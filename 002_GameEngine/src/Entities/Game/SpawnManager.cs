/*
 * Queues spawn requests and carries them out on the next update, using spawn points grouped by
 * entity type. The constructor subscribes to the entity factory's creation callback, which files
 * each new SpawnPoint under its EntityType. Spawn only records a request; Update walks the queued
 * requests, spawns through matching points according to the chosen behaviour, then empties the
 * queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameEngine.Core;
using GameEngine.Scene;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Entities.Game
{
    public class SpawnManager : Manager
    {
        /// <summary>
        /// Keyed by the type name each point spawns; a type's list is created when its first point
        /// is registered.
        /// </summary>
        protected Dictionary<string, SpawnPointList> spawnPoints = new Dictionary<string, SpawnPointList>();
        private struct SpawnEvent
        {
            public string TypeName;
            public int Num;
            public SpawnBehaviour Behaviour;
        }
        /// <summary>
        /// Pending requests, added by Spawn and cleared at the end of every Update.
        /// </summary>
        List<SpawnEvent> events=new List<SpawnEvent>();

        public SpawnManager(GameManager game)
            : base(game)
        {
            EntityFactory.Instance.OnCreated += new EntityFactory.EntityCreatedDelegate(EntityCreated);
        }

        protected void EntityCreated(IEntity entity)
        {
            if (entity is SpawnPoint)
            {
                SpawnPoint spawnPoint = (SpawnPoint)entity;
                SpawnPointList list;
                string name = spawnPoint.EntityType;

                if (spawnPoints.TryGetValue(name, out list) == false)
                {
                    list = new SpawnPointList();
                    spawnPoints.Add(name, list);
                }

                list.Add(spawnPoint);
            }
        }

        public override void Update(GameTime gameTime)
        {
            SpawnPointList spl;
            foreach(SpawnEvent se in events)
            {
                spl = null;
                // Requests for a type with no registered points are dropped silently, since the
                // queue is cleared regardless.
                if (spawnPoints.TryGetValue(se.TypeName, out spl) && spl.Count > 0)
                {
                    switch (se.Behaviour)
                    {
                        // All and First ignore Num: All spawns once per point, and First uses the
                        // earliest registered point.
                        case SpawnBehaviour.All:
                            foreach (SpawnPoint sp in spl)
                            {
                                sp.Spawn();
                            }
                            break;
                        case SpawnBehaviour.First:
                            spl[0].Spawn();
                            break;
                        case SpawnBehaviour.Random:
                            int rand;
                            // Each of the Num picks is independent, so the same point may spawn
                            // more than once.
                            for (int i = 0; i < se.Num; i++)
                            {
                                rand=(int)RandomHelper.Between(0,spl.Count);
                                // Clamps the index in case Between returns its upper bound: with 3
                                // points, a value of 3 becomes 2.
                                if(rand == spl.Count)
                                    rand--;
                                spl[rand].Spawn();
                            }
                            break;
                    }
                }
            }
            events.Clear();
        }

        /// <summary>
        /// Only enqueues the request; nothing spawns until the next Update.
        /// </summary>
        public void Spawn(string entityType,int num,SpawnBehaviour behaviour)
        {
            events.Add(new SpawnEvent() { Behaviour = behaviour, Num = num, TypeName = entityType });
        }
    }
}
