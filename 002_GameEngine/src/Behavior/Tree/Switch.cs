/*
 * Runs the behavior node whose case value matches a setting, chosen again on each update. Cases
 * keep the order they were added in. Update runs only the first match, while Draw draws every
 * match. Add and the IEnumerable implementation let cases be listed in a collection initializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameEngine.Core;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Tree
{
    public struct Case<T>
    {
        public T CaseValue;
        public BehaviorNode Node;
        public Case(T caseValue, BehaviorNode node)
        {
            CaseValue = caseValue;
            Node = node;
        }
    }


    public class Switch<T> : BehaviorNode, IEnumerable
    {
        protected Setting<T> setting;
        protected List<Case<T>> _Cases = new List<Case<T>>();

        public Switch(Setting<T> setting)
        {
            this.setting = setting;
        }

        public void Add(T caseValue, BehaviorNode node)
        {
            _Cases.Add(new Case<T>(caseValue, node));
        }

        public override NodeStatus Update(GameTime time)
        {
            foreach (Case<T> _case in _Cases)
            {
                // The setting is compared through its own Equals at the moment of the call, so a
                // changed setting picks a different branch on the next update.
                if (setting.Equals(_case.CaseValue)) 
                    return _case.Node.Update(time);
            }
            // With no matching case the switch reports Running instead of failing.
            return NodeStatus.Running;
        }
        public override void Draw()
        {
            foreach (Case<T> _case in _Cases)
            {
                if (setting.Equals(_case.CaseValue))
                    _case.Node.Draw();
            }
        }
        public override void Reset()
        {
            // Every case is reset, not only the one currently selected.
            foreach (Case<T> _case in _Cases)
            {
                 _case.Node.Reset();
            }
        }
        /// <summary>
        /// Searches all cases in order, whatever the current setting, and returns the first
        /// non-null behavior.
        /// </summary>
        public override TBehavior AccessBehavior<TBehavior>()
        {
            foreach (Case<T> _case in _Cases)
            {
                TBehavior behavior = _case.Node.AccessBehavior<TBehavior>();
                if (behavior != null) 
                    return behavior;
            }
            return default(TBehavior);
        }




        public IEnumerator GetEnumerator()
        {
            foreach (Case<T> child in _Cases)
            {
                yield return child;
            }
        }
    }
}
