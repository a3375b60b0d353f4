/*
 * Entity marking where instances of a named entity type appear. Spawn asks the entity factory for
 * an instance of that type and, if it is ISpawnable, moves it to this point's position.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Scene;

namespace GameEngine.Entities.Game
{
    public class SpawnPoint : Entity
    {
        public  event SceneMemberDelegate       OnDestroyed         = null;
        private Vector3                         _Position           = new Vector3();
        private string                          _EntityType         = null;
        private float                           _DownTime           = 0;

        public Vector3 Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public string EntityType
        {
            get { return _EntityType; }
            set { _EntityType = value; }
        }

        public SpawnPoint(Vector3 position, string entityType)
        {
            _Position = position;
            _EntityType = entityType;
        }

        /// <summary>
        /// Leaves the position at zero and EntityType null.
        /// </summary>
        protected SpawnPoint()
        {
        }

        public void Spawn()
        {
            IEntity entity = EntityFactory.Instance.GetInstance(_EntityType);

            // Instances that are not ISpawnable keep whatever position they already had.
            if(entity is ISpawnable)
            {
                ISpawnable spawnee = (ISpawnable)entity;
                spawnee.Position = _Position;
            }
        }
    }
}
