/*
 * Loads an XML document through the content manager when constructed. On each update it has the
 * entity factory build entities from that document into a list the node keeps.
 */
using System.Collections.Generic;
using GameEngine.Core;
using Microsoft.Xna.Framework;

using System.Xml.Linq;

namespace GameEngine.Behavior.Core
{
    public class ParseEntities : BehaviorNode
    {
        List<IEntity> instances = new List<IEntity>();
        private XDocument doc;

        public ParseEntities(string doc)
        {
            this.doc = Game.Content.Load<XDocument>(doc);
        }

        public override NodeStatus Update(GameTime time)
        {
            if (doc == null)
                return NodeStatus.Failure;

            // The same list object is handed over by ref on every update.
            EntityFactory.Instance.GetInstances(doc, ref instances);

            return NodeStatus.Success;
        }
    }
}
