/*
 * Runs behavior trees once per frame on game time scaled by TimeFactor. Each enabled entity that
 * has a root node gets one Update. An entity whose tree returns Success is disabled, which stops
 * both its updates and its drawing. Behaviors queued with RunBehavior belong to no entity; they
 * are updated after the entities until they stop answering Running. Initialize registers
 * TimeFactor as a setting, and Draw walks the same entity list.
 */
using System;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace GameEngine.Behavior
{
    public class BehaviourTreeManager : Manager<IHasBehavior>
    {
        /// <summary>
        /// A value of 1 leaves time alone. Any other value rebuilds the GameTime below, and the
        /// long cast truncates ticks: 0.5 × 160001 ticks gives 80000.
        /// </summary>
        public Setting<float> TimeFactor = new Setting<float>(1);
        /// <summary>
        /// Holds behaviors started by RunBehavior that belong to no entity; each stays here only
        /// while its Update returns Running.
        /// </summary>
        private List<BehaviorNode> oneTimeBehaviors = new List<BehaviorNode>();
        
        public BehaviourTreeManager(GameManager game) : base(game) { }

        public override void Initialize()
        {
            base.Initialize();
            SettingsManager.Instance.RegisterSetting("BehaviorTimeFactor", TimeFactor);
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);


            // The elapsed game time is scaled and its total kept; a factor of 0.5 turns a 16 ms frame
            // into 8 ms.
            float slowmoFactor = TimeFactor;
            if (slowmoFactor != 1)
                gameTime = new GameTime(gameTime.TotalGameTime, new TimeSpan((long)(gameTime.ElapsedGameTime.Ticks * slowmoFactor)));


            foreach (IHasBehavior root in entities)
            {
                if (!root.Enabled) continue;
                BehaviorNode rootNode = root.Behavior;

                if (rootNode == null)
                    continue;

                // Every status NodeStatus names leaves this loop, so each root is updated once per
                // frame.
                while (true)
                {
                    NodeStatus status = rootNode.Update(gameTime);

                    if (status == NodeStatus.Running) break;
                    // Failure, like Running, keeps the entity enabled, so its tree runs again next
                    // frame.
                    if (status == NodeStatus.Failure) break;
                    if (status == NodeStatus.Success)
                    {
                        // A disabled entity is skipped by both Update and Draw until something
                        // enables it again.
                        root.Enabled = false;
                        break;
                    }
                }
            }

            // i only advances on Running, because a removal slides the next item into slot i. With
            // [A, B] where A finishes, A goes and B is still updated in this pass. Count is reread
            // each turn, so a behavior queued during this loop also runs now.
            for (int i = 0; i < oneTimeBehaviors.Count;)
            {
                var behavior = oneTimeBehaviors[i];
                var result = behavior.Update(gameTime);
                if (result == NodeStatus.Running)
                    i++;
                else
                    oneTimeBehaviors.RemoveAt(i);
            }
        }

        public void Draw()
        {
            BehaviorNode node;
            foreach (IEntity entity in entities)
            {
                if (!entity.Enabled)
                    continue;
                node = (entity as IHasBehavior).Behavior;
                if (node != null)
                    node.Draw();
            }
        }

        public void RunBehavior(BehaviorNode behavior)
        {
            oneTimeBehaviors.Add(behavior);
        }
    }
}
