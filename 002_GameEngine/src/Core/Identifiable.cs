/*
 * Numbers objects in creation order, starting at 0, through one counter shared by all subclasses.
 */
namespace GameEngine.Core
{
    public abstract class Identifiable
    {
        static int NextID = 0;

        public int ID
        {
            get;
            private set;
        }

        protected Identifiable()
        {
            ID = NextID;
            NextID++;
        }
    }
}
