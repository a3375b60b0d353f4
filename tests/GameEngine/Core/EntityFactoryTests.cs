using System.Xml.Linq;
using GameEngine.Core;
using GameEngine.Entities.Game;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine.Core
{
    public class EntityFactoryTests
    {
        [Fact]
        public void BuildsAnInstanceFromItsTemplate()
        {
            var factory = new EntityFactory();
            factory.ParseTemplates(XDocument.Parse(
                @"<Templates>
                    <SpawnPoint Name=""EnemySpawn"" Type=""GameEngine.Entities.Game.SpawnPoint, GameEngine"">
                      <Position>1.5 -2 30</Position>
                      <EntityType>Slug</EntityType>
                    </SpawnPoint>
                  </Templates>"));

            SpawnPoint spawn = factory.GetInstance<SpawnPoint>("EnemySpawn");

            Assert.Equal(new Vector3(1.5f, -2f, 30f), spawn.Position);
            Assert.Equal("Slug", spawn.EntityType);
            Assert.Equal("EnemySpawn", spawn.TemplateName);
        }
    }
}
