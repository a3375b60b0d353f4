/*
 * Delays a callback: each Update adds whole elapsed milliseconds, and once Timeout is reached it
 * invokes the delegate and sets IsComplete for Scheduler to remove it.
 */
using Microsoft.Xna.Framework;

namespace GameEngine
{
    public class Task
    {
        TaskInvoke InvokeMethod;
        int time = 0;
        int Timeout = 0;
        public bool IsComplete = false;

        public Task(int timeout, TaskInvoke invokeMethod)
        {
            Timeout = timeout;
            InvokeMethod = invokeMethod;
        }

        public void Update(GameTime gameTime)
        {
            // The cast truncates each frame, so a 16.67 ms frame adds 16, and 1000 ms takes 63
            // frames.
            time += (int)gameTime.ElapsedGameTime.TotalMilliseconds;
            if (time >= Timeout)
            {
                InvokeMethod();
                IsComplete = true;
            }
        }
    }
}
