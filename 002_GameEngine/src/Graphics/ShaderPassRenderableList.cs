using System.Collections.Generic;

namespace GameEngine.Graphics
{
    public class ShaderPassRenderableList : List<ShaderPassRenderable>
    {
         /// <summary>
         /// Links the passes into a chain through Next, then keeps only the head, so the list holds
         /// a single entry.
         /// </summary>
         public void ConstructSequence()
         {
             int count = this.Count;

             if (count == 1)
             {
                 this[0].Next = null;
                 return;
             }
             else if (count == 0)
             {
                 return;
             }

             for (int i = 0; i < count -1; i++)
             {
                 this[i].Next = this[i + 1];
             }
             // The tail's Next is reset so that a stale link from an earlier sequence cannot
             // extend the chain; a lone pass is the tail too.
             this[count-1].Next = null;

             ShaderPassRenderable temp = this[0];
             this.Clear();
             this.Add(temp);
         }
    }
}
