/*
 * Base for game entities: each gets a sequential ID, a template name, an enabled flag and an empty
 * per-frame update for subclasses to fill.
 */
using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    public abstract class Entity : Identifiable, IEntity
    {
        public string TemplateName
        {
            get;
            set;
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        protected bool enabled = true;

        /// <summary>
        /// Reads and writes the same flag as Enabled but is not virtual, so it bypasses any
        /// override of Enabled.
        /// </summary>
        protected bool _Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        protected Entity()
            : base()
        {
            this.enabled = true;
        }

        public virtual void Update(GameTime gameTime)
        {

        }
    }
}
