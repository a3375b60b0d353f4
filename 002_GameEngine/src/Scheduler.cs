/*
 * Runs delayed tasks once per frame. The loop indexes Tasks rather than using foreach, so a task
 * whose callback adds another task does not break enumeration, and the new task is updated in the
 * same pass. Finished tasks and tasks that throw are gathered in tasksToRemove and taken out after
 * the loop. Exceptions are written to debug output.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine
{
    public static class Scheduler
    {
        public static List<Task> Tasks = new List<Task>();
        private static List<Task> tasksToRemove = new List<Task>();
        public static void Update(GameTime gameTime)
        {
            try
            {
                for (int i = 0; i < Tasks.Count; i++)
                {
                    Task task = Tasks[i];
                    try
                    {
                        task.Update(gameTime);
                    }
                    catch (System.Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine(e);
                        // A task that throws is logged and dropped, and the rest of the tasks
                        // still run.
                        tasksToRemove.Add(task);
                        continue;
                    }
                    if (task.IsComplete)
                    {
                        tasksToRemove.Add(task);
                    }
                }

                foreach (Task task in tasksToRemove)
                {
                    Tasks.Remove(task);
                }
                tasksToRemove.Clear();
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
            }
        }
    }
}
