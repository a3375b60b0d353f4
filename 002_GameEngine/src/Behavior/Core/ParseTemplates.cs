/*
 * Loads an XML document through the content manager when constructed. Each update hands it to the
 * entity factory's template parser.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;

using System.Xml.Linq;

namespace GameEngine.Behavior.Core
{
    public class ParseTemplates : BehaviorNode
    {
        private XDocument doc;

        public ParseTemplates(string doc)
        {
            this.doc = Game.Content.Load<XDocument>(doc);
        }

        public override NodeStatus Update(GameTime time)
        {
            // With no loaded document this fails without calling the factory.
            if (doc == null)
                return NodeStatus.Failure;

            EntityFactory.Instance.ParseTemplates(doc);
            return NodeStatus.Success;
        }
    }
}
