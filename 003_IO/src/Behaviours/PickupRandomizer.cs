/*
 * Chooses, each time the node runs, between an enemy's default behavior and spawning a pickup
 * beside it, weighted by the killing player's record. The three weighted outcomes are built
 * lazily: Update calls Refresh whenever weaponOutcome is null, which holds after construction and
 * after Reset. Refresh clears the children and rebuilds the default, pickup and weapon outcomes,
 * with the weapon list depending on GameManager.IsTrial. Update then rewrites the weights from
 * enemy.Killer before handing control to the base selector, so enemy.Killer must be non-null
 * whenever this node updates.
 */
using GameEngine;
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using GameEngine.Physics;
using GameEngine.Behavior.Core;
using Microsoft.Xna.Framework;
using IO.Entities;

namespace IO.Behaviours
{
    public class PickupRandomizer : WeightedRandomSelector
    {
        /// <summary>
        /// Gets or sets the probabilty that the pickup selection branch will be chosen.
        /// </summary>
        /// <value>
        /// The pickup probability.
        /// </value>
        public float PickupProbability { get { return pickupOutcome.Probability; } set { pickupOutcome.Probability = value; } }

        /// <summary>
        /// Gets or sets the probabilty that the weapon selection branch will be chosen.
        /// </summary>
        /// <value>
        /// The weapon probability.
        /// </value>
        public float WeaponProbability { get { return weaponOutcome.Probability; } set { weaponOutcome.Probability = value; } }

        /// <summary>
        /// Initial weights, used when the outcomes are built and as the base that Update scales by
        /// the killer's PickupProbabilityFactor.
        /// </summary>
        public float InitialPickupProbability = 0.25f;

        /// <summary>
        /// Refresh assigns this to the default outcome after building it, replacing the remainder
        /// it was built with; with the defaults both are 0.6.
        /// </summary>
        public float InitialDefaultProbability = 0.6f;

        public float InitialWeaponProbability = 0.15f;


        WeightedRandomOutcome defaultOutcome;

        WeightedRandomOutcome pickupOutcome;

        WeightedRandomOutcome weaponOutcome;

        /// <summary>
        /// The enemy the pickups spawn beside and whose Killer drives the weights.
        /// </summary>
        private IOEnemy enemy;

        BehaviorNode defaultBehavior;


        /// <summary>
        /// Only stores its arguments. The outcomes stay null until the first Update, so the
        /// probability properties, which dereference them, cannot be used before then.
        /// </summary>
        public PickupRandomizer(IOEnemy enemy, BehaviorNode defaultBehavior)
            : base()
        {
            this.enemy = enemy;

            this.defaultBehavior = defaultBehavior;
        }

        /// <summary>
        /// Refreshes this instance. This method rebuilds the outcomes when they are missing.
        /// </summary>
        private void Refresh()
        {
            // Clearing first keeps a rebuild after Reset from leaving the old outcomes alongside
            // the new ones.
            _Children.Clear();

            // Every pickup is created with this same offset from the enemy, 15 units along X.
            Vector3 offset = new Vector3(15.0f, 0.0f, 0.0f);

            // Built with the remainder of the initial weights: 1 - 0.25 - 0.15 = 0.6 with the
            // defaults.
            defaultOutcome = new WeightedRandomOutcome(1.0f - InitialPickupProbability - InitialWeaponProbability, defaultBehavior);

            pickupOutcome = new WeightedRandomOutcome(InitialPickupProbability, new Sequence
                {
                        new RandomSelector
                        {
                            new CreateEntityAtOther(enemy, "GrenadePickup")
                            {
                                Offset = offset,
                            },
                            new CreateEntityAtOther(enemy, "MedicPackPickup")
                            {
                                Offset = offset,
                            },
                            new CreateEntityAtOther(enemy, "AmmoPackPickup")
                            {
                                Offset = offset,
                            }                            
                        }
                    });

            // Trial builds offer three weapon pickups; other builds add the flamethrower and
            // sniper, for five.
            if (GameManager.IsTrial)
            {
                weaponOutcome = new WeightedRandomOutcome(InitialWeaponProbability, new Sequence
                {
                        new RandomSelector
                        {
                            new CreateEntityAtOther(enemy, "ShotgunPickup")
                            {
                                Offset = offset,
                            },
                            new CreateEntityAtOther(enemy, "MP5Pickup")
                            {
                                Offset = offset,
                            },
                            new CreateEntityAtOther(enemy, "LaserRiflePickup")
                            {
                                Offset = offset,
                            }                            
                        }
                    });
            }
            else
            {
                weaponOutcome = new WeightedRandomOutcome(InitialWeaponProbability, new Sequence
                    {
                            new RandomSelector
                            {
                                new CreateEntityAtOther(enemy, "FlameThrowerPickup")
                                {
                                    Offset = offset,
                                },
                                new CreateEntityAtOther(enemy, "ShotgunPickup")
                                {
                                    Offset = offset,
                                },
                                new CreateEntityAtOther(enemy, "MP5Pickup")
                                {
                                    Offset = offset,
                                },
                                new CreateEntityAtOther(enemy, "LaserRiflePickup")
                                {
                                    Offset = offset,
                                },
                                new CreateEntityAtOther(enemy, "SniperPickup")
                                {
                                    Offset = offset,
                                }                            
                            }
                        });
            }



            Add(defaultOutcome);
            Add(pickupOutcome);
            Add(weaponOutcome);

            // Re-applies the Initial fields, so the default weight ends as
            // InitialDefaultProbability even if that differs from the remainder computed above.
            weaponOutcome.Probability = InitialWeaponProbability;
            pickupOutcome.Probability = InitialPickupProbability;
            defaultOutcome.Probability = InitialDefaultProbability;
        }

        /// <summary>
        /// Updates the probabilities.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <returns></returns>
        public override NodeStatus Update(GameTime time)
        {
            // weaponOutcome is the last outcome Refresh creates and the first one Reset clears, so
            // null here means the outcomes need rebuilding.
            if (weaponOutcome == null)
            {
                Refresh();
            }

            // A killer with exactly one kill gets a weapon weight of 1e9, far above the other
            // weights; the pickup weight is left as it was.
            if (enemy.Killer.NumKills == 1)
            {
                WeaponProbability = 1000000000.0f;
            }
            else
            {
                // Otherwise both weights scale with the killer's factor: with a factor of 2 and
                // the default values, weapon becomes 0.3 and pickup 0.5, while default stays 0.6.
                WeaponProbability = enemy.Killer.PickupProbabilityFactor * InitialWeaponProbability;
                PickupProbability = enemy.Killer.PickupProbabilityFactor * InitialPickupProbability;
            }


            return base.Update(time);
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            // Nulling the outcomes makes the next Update rebuild them through Refresh.
            weaponOutcome = null;
            pickupOutcome = null;
            defaultOutcome = null;
        }
    }
}
