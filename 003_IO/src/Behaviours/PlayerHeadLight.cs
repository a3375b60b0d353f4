/*
 * Attaches a head lamp to an IOPlayer. A spot light, a spark billboard and a gear model are taken
 * from the entity factory, and child ParentBoneTransform nodes keep each one following the
 * skeleton's Head bone. While LightOn is true, each Update aims the light along the active
 * weapon's aim with a fixed downward tilt. Reset destroys the three factory instances, nulls them
 * and drops every child, so the node has nothing left to drive afterwards.
 */
using System;
using System.Linq;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Tree;
using Microsoft.Xna.Framework.Input;
using GameEngine.Input;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using IO.Actors;

namespace IO.Behaviours
{
    public class PlayerHeadLight : Parallel
    {
        private SpotLight spotLight;
        private Billboard spark;
        private StaticActor headLightGear;

        private IOPlayer player;

        /// <summary>
        /// Read on every Update, so toggling it switches both the spot light and the spark on or
        /// off from the next tick.
        /// </summary>
        public bool LightOn = false;

        /// <summary>
        /// Radius, ConeAngle and DecayExponent pass straight through to the spot light's state, so
        /// using them after Reset has nulled spotLight throws a NullReferenceException.
        /// </summary>
        public float Radius
        {
            get { return spotLight.SpotLightState.Radius; }
            set { spotLight.SpotLightState.Radius = value; }
        }

        public float ConeAngle
        {
            get { return spotLight.SpotLightState.ConeAngle; }
            set { spotLight.SpotLightState.ConeAngle = value; }
        }

        public float DecayExponent
        {
            get { return spotLight.SpotLightState.DecayExponent; }
            set { spotLight.SpotLightState.DecayExponent = value; }
        }

        public PlayerHeadLight(IOPlayer player)
        {
            this.headLightGear = EntityFactory.Instance.GetInstance<StaticActor>("HeadLightGear");

            this.spotLight = EntityFactory.Instance.GetInstance<SpotLight>("HeadLight");
            this.spark = EntityFactory.Instance.GetInstance<Billboard>("HeadLightSpark");

            this.player = player;

            // FirstOrDefault yields null when the player has no bone named "Head", and that null
            // is handed to all three ParentBoneTransform nodes.
            var head = player.Bones.Where(b => b.Name == "Head").FirstOrDefault();

            //Parent the HeadLight to the skull
            this.Add(new ParentBoneTransform(spotLight, head, player) { CopyRotation = false });

            //Parent the HeadLight Spark to the skull
            this.Add(new ParentBoneTransform(spark, head, player));


            //Parent the gear
            this.Add(new ParentBoneTransform(headLightGear, head, player));


        }

        public override void Reset()
        {
            base.Reset();

            if (headLightGear != null)
            {
                EntityFactory.Instance.DestroyInstance(this.headLightGear.ID);
            }

            if (spotLight != null)
            {
                EntityFactory.Instance.DestroyInstance(this.spotLight.ID);
            }

            if (spark != null)
            {
                EntityFactory.Instance.DestroyInstance(this.spark.ID);
            }
        
            this.headLightGear = null;
            this.spotLight = null;
            this.spark = null;

            // Clearing the children also removes the three ParentBoneTransform nodes, which would
            // otherwise still point at the destroyed entities.
            this._Children.Clear();
        }

        public override NodeStatus Update(GameTime time)
        {

            base.Update(time);

            var position = player.Position;

            if (LightOn)
            {
                Vector3 direction = player.ActiveWeapon.AimDirection;
                // Example: an aim of (1, 0, 0) becomes (1, -0.3, 0) and normalizes to about
                // (0.958, -0.287, 0). That tilts the beam roughly 17 degrees downward, whatever Y
                // the aim had before.
                direction.Y = -.3f;
                direction.Normalize();

                Vector3 initalForward = spotLight.BodyState.InitialForward;

                Quaternion rotation;
                // Builds the rotation between the tilted aim and the light's initial forward, then
                // refreshes the world transform so the new rotation applies this frame.
                GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref direction, ref initalForward, out rotation);
                spotLight.BodyState.Rotation = rotation;
                spotLight.BodyState.RefreshWorldTransform();


                spotLight.Enabled = true;
                spark.Enabled = true;
            }
            else
            {
                spotLight.Enabled = false;
                spark.Enabled = false;
            }

            // Failed comes back on every tick whatever the light state, after base.Update has
            // already run the bone-parenting children.
            return NodeStatus.Failed;

        }
    }
}
