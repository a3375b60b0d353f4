/*
 * Base for behavior-tree nodes that own an ordered list of children. Reset and Draw are forwarded
 * to each child in list order, and Add together with enumeration lets trees be built with
 * collection initializers. The non-generic CompositeNode fixes the child type to BehaviorNode.
 */
using System.Collections.Generic;
using GameEngine.Core;
using System.Collections;

namespace GameEngine.Behavior.Tree
{
    public abstract class CompositeNode<T> : BehaviorNode, IEnumerable
        where T : BehaviorNode
    {

        protected List<T> _Children = new List<T>();
        public List<T> Children
        {
            get { return _Children; }
        }

        
        /// <summary>
        /// Add a child behavior to this composite node
        /// </summary>
        /// <param name="child"></param>
        public virtual void Add(T child)
        {
            _Children.Add(child);
        }

        /// <summary>
        /// Depth-first search: the node itself is checked first, then each child's subtree in
        /// order, and the first match wins; with no match the result is null.
        /// </summary>
        public override TBehavior AccessBehavior<TBehavior>()
        {
            if (this is TBehavior)
                return this as TBehavior;

            foreach (T child in _Children)
            {
                TBehavior returnBehavior = child.AccessBehavior<TBehavior>();
                if (returnBehavior != null)
                    return returnBehavior;
            }
            return default(TBehavior);
        }

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            foreach (T child in _Children)
            {
                yield return child;
            }
        }

        #endregion

        public override void Reset()
        {
            foreach (T child in _Children)
            {
                child.Reset();
            }
        }

        public override void Draw()
        {
            foreach (T declaration in _Children)
                declaration.Draw();
        }
    }
    
    public abstract class CompositeNode : CompositeNode<BehaviorNode>
    {
    }
}
