/*
 * Moves a 2D camera each frame in one of three ways: a short shake, a constant-speed horizontal
 * auto-pan, or an eased move from StartMovePosition to TargetPosition over EndMoveTime
 * milliseconds. Update drives all of it; the setter methods only stage a target, a duration and
 * flags that Update reads on later frames. While the camera travels, Update asks GameManager to
 * spawn content on the leading side about every 40 pixels, measured from LastSpawnX and
 * LastSpawnY. When the camera rests at a zone edge and the player leaves the view on that side,
 * Update starts a one-second pan into the next screen. Spawnless pans skip the spawning and edge
 * checks and run a callback when they arrive.
 */
using System;
using Microsoft.Xna.Framework;

namespace GameEngine
{
    public delegate void CameraDelegate();

    public class Camera
    {
        /// <summary>
        /// Update rewrites this every frame from the shake, the auto-pan step or the eased
        /// interpolation.
        /// </summary>
        public Vector2 Position;
        /// <summary>
        /// Origin of the current eased move; SmoothStep blends from here toward TargetPosition.
        /// </summary>
        private Vector2 StartMovePosition;
        private Vector2 TargetPosition;
        /// <summary>
        /// Milliseconds since the current move began; it grows on every non-shake frame, including
        /// auto-pan frames.
        /// </summary>
        private float CurrentMoveTime = 0.0f;
        /// <summary>
        /// Divided into CurrentMoveTime, so it acts as a duration in milliseconds; 1000 makes a
        /// one-second pan.
        /// </summary>
        public int EndMoveTime = 0;
        /// <summary>
        /// Reset to true on each non-shake Update and cleared only on a frame where a spawn fired.
        /// </summary>
        public bool IsSettled = true;
        public bool IsPanning = false;
        public bool IsSpawnlessPanning = false;
        /// <summary>
        /// The shake counters are static, so every Camera instance shares one shake timer and
        /// offset.
        /// </summary>
        private static int shakeTime = 0;
        private static int shakeTimeTotal = 100;
        private static int shakeNextTime = 0;
        private static int shakeNextTimeTotal = 50;
        public static int shakeX = 0;
        public static int shakeY = 0;
        private static int shakeDirection = 1;
        private bool ShakingCamera = false;

        /// <summary>
        /// Run once when a spawnless pan lands on its target, then dropped only by
        /// CancelSpawnlessTargetPosition or a new spawnless pan.
        /// </summary>
        private CameraDelegate Callback = null;

        private Vector2 PreShakePosition;

        /// <summary>
        /// The sign of AutoPanSpeed picks the direction: negative moves left, positive moves right,
        /// in pixels per second.
        /// </summary>
        public bool AutoPanning = false;
        public int AutoPanSpeed = 1000;

        /// <summary>
        /// Position at the last spawn; a new spawn in a direction needs more than 40 pixels of
        /// travel past this.
        /// </summary>
        public float LastSpawnX = 0.0f;
        public float LastSpawnY = 0.0f;

        public Camera (Vector2 position)
        {
            Position = position;
            TargetPosition = position;
        }

        /// <summary>
        /// Recording the current position here makes the next spawn wait for a fresh 40 pixels of
        /// movement.
        /// </summary>
        public void StopPanning()
        {
            LastSpawnX = Position.X;
            LastSpawnY = Position.Y;

            AutoPanning = false;
            AutoPanSpeed = 0;
        }

        public void ReactToShot(int direction)
        {
        }

        /// <summary>
        /// Ignored while an edge-triggered pan is running. For example, a target 600 pixels right
        /// with a value of 1000 reaches the halfway point after 500 elapsed milliseconds.
        /// </summary>
        public void SetTargetPosition (Vector2 targetPosition, int timeInSeconds)
        {
            if (!IsPanning)
            {
                StartMovePosition = Position;
                TargetPosition = targetPosition;
                CurrentMoveTime = 0.0f;
                EndMoveTime = timeInSeconds;
            }
        }

        /// <summary>
        /// Setting the target to the current position stops the eased move, so Update neither moves
        /// further nor runs the cleared callback.
        /// </summary>
        public void CancelSpawnlessTargetPosition()
        {
            Callback = null;
            IsSpawnlessPanning = false;
            TargetPosition = Position;
        }

        /// <summary>
        /// Unlike SetTargetPosition this is not blocked by IsPanning, and while it runs Update
        /// skips both the zone-edge triggers and the spawning.
        /// </summary>
        public void SetSpawnlessTargetPosition(Vector2 targetPosition, int timeInSeconds, CameraDelegate callback)
        {
            Callback = callback;
            IsSpawnlessPanning = true;
            
            StartMovePosition = Position;
            TargetPosition = targetPosition;
            CurrentMoveTime = 0.0f;
            EndMoveTime = timeInSeconds;
        }

        public void Update(GameTime gameTime, ref Player player)
        {
            // A shake pauses all panning, because the else branch holds every movement mode.
            if (ShakingCamera)
            {
                shakeNextTime += gameTime.ElapsedGameTime.Milliseconds;
                shakeTime += gameTime.ElapsedGameTime.Milliseconds;

                // Once the step timer passes its threshold, X is nudged by shakeDirection pixels
                // on each later frame until the shake ends.
                if (shakeNextTime >= shakeNextTimeTotal)
                {
                    Position.X += shakeDirection;
                    Position.Y += 0;
                }

                // Restoring PreShakePosition removes any offset the shake added.
                if (shakeTime >= shakeTimeTotal)
                {
                    ShakingCamera = false;
                    Position = PreShakePosition;
                }
            }
            else
            {
                CurrentMoveTime += (float)gameTime.ElapsedGameTime.TotalMilliseconds;

                if (AutoPanning)
                {
                    bool current = false;

                    // Only the edge in the direction of travel is checked, so an auto-pan can
                    // start from the opposite edge.
                    if (AutoPanSpeed < 0)
                    {
                        current = Utilities.HitZoneLeft(Position);

                    }
                    else
                    {
                        current = Utilities.HitZoneRight(Position);
                    }

                    // Stopping at the edge sets the target to the current position, and the early
                    // return skips the spawn and interpolation blocks this frame.
                    if (current)
                    {
                        LastSpawnX = Position.X;
                        LastSpawnY = Position.Y;

                        AutoPanning = false;
                        TargetPosition = Position;
                        return;
                    }

                    Vector2 normalizedCurrentSpeed = Vector2.Zero;
                    normalizedCurrentSpeed.X = 1.0f;

                    // Worked step: at 1000 pixels per second and a 16 ms frame, X changes by 16
                    // pixels; a negative speed flips the unit X vector to the left.
                    Position += normalizedCurrentSpeed * AutoPanSpeed * (float)gameTime.ElapsedGameTime.TotalSeconds;

                    if (AutoPanSpeed > 0)
                    {
                        GameManager.SpawnStuffRight(gameTime);
                    }
                    else if (AutoPanSpeed < 0)
                    {
                        GameManager.SpawnStuffLeft(gameTime);
                    }
                }
                else if (!IsPanning && !IsSpawnlessPanning)
                {
                    // Pulling the target back to the current position keeps a later eased move
                    // from carrying the camera past the zone edge it has reached.
                    bool rightHit = Utilities.HitZoneRight(Position);
                    bool leftHit = Utilities.HitZoneLeft(Position);

                    if (Position.X < TargetPosition.X && rightHit)
                    {
                        TargetPosition = Position;
                    }
                    else if (Position.X > TargetPosition.X && leftHit)
                    {
                        TargetPosition = Position;
                    }

                    // A pan starts only when the camera already sits at a zone edge and the player
                    // is outside the view on that side; the 1200 and 720 shifts set how far the
                    // next screen lies.
                    if (leftHit && (player.Position.X - Position.X <= 0))
                    {
                        GameManager.ClearScreen();
                        TargetPosition.X -= 1200;
                        // Rounding keeps the new target on a whole pixel, so the eased move ends
                        // on an integer X.
                        TargetPosition.X = (float)Math.Round(TargetPosition.X);
                        IsPanning = true;
                        StartMovePosition = Position;

                        CurrentMoveTime = 0.0f;
                        EndMoveTime = 1000;
                    }
                    else if (rightHit && (player.Position.X - Position.X >= 1280))
                    {
                        GameManager.ClearScreen();
                        TargetPosition.X += 1200;
                        TargetPosition.X = (float)Math.Round(TargetPosition.X);
                        IsPanning = true;
                        StartMovePosition = Position;

                        CurrentMoveTime = 0.0f;
                        EndMoveTime = 1000;
                    }
                    else if (player.Position.Y - Position.Y >= 720 && Utilities.HitZoneBottom(Position))
                    {
                        GameManager.ClearScreen();
                        TargetPosition.Y += 720;
                        IsPanning = true;
                        StartMovePosition = Position;

                        CurrentMoveTime = 0.0f;
                        EndMoveTime = 1000;
                    }
                    else if (player.Position.Y - Position.Y <= 0 && Utilities.HitZoneTop(Position))
                    {
                        GameManager.ClearScreen();
                        TargetPosition.Y -= 720;
                        IsPanning = true;
                        StartMovePosition = Position;
                        
                        CurrentMoveTime = 0.0f;
                        EndMoveTime = 1000;
                    }
                }

                IsSettled = true;

                if (!IsSpawnlessPanning)
                {
                    // The 8-pixel margin stops spawns when the camera is almost at its target; for
                    // example, with LastSpawnX 100 and the camera moving right, a spawn fires at X
                    // 141 and LastSpawnX becomes 141.
                    if (Position.X + 8 < TargetPosition.X)
                    {
                        if (Position.X - LastSpawnX > 40)
                        {
                            GameManager.SpawnStuffRight(gameTime);

                            IsSettled = false;
                            LastSpawnX = Position.X;
                        }
                    }
                    else if (Position.X - 8 > TargetPosition.X)
                    {
                        // This check mirrors the rightward one: moving left, a spawn fires at
                        // most once per 40 pixels travelled.
                        if (LastSpawnX - Position.X > 40)
                        {
                            GameManager.SpawnStuffLeft(gameTime);

                            IsSettled = false;
                            LastSpawnX = Position.X;
                        }
                    }

                    // Vertical spawning is checked separately from horizontal, so a diagonal move
                    // can fire one spawn on each axis in the same frame.
                    if (Position.Y + 8 < TargetPosition.Y)
                    {

                        if (Position.Y - LastSpawnY > 40)
                        {
                            GameManager.SpawnStuffBottom(gameTime);

                            IsSettled = false;
                            LastSpawnY = Position.Y;
                        }
                    }
                    else if (Position.Y - 8 > TargetPosition.Y)
                    {
                        if (LastSpawnY - Position.Y > 40)
                        {
                            GameManager.SpawnStuffTop(gameTime);

                            IsSettled = false;
                            LastSpawnY = Position.Y;
                        }
                    }
                }

                if (!AutoPanning)
                {
                    if (Position != TargetPosition)
                    {
                        // SmoothStep eases in and out: after 250 of 1000 milliseconds the camera
                        // has covered about 16 percent of the distance, and after 500 it is
                        // halfway.
                        Position = Vector2.SmoothStep(StartMovePosition, TargetPosition, CurrentMoveTime / EndMoveTime);
                    }
                    else
                    {
                        // The flag is cleared before the callback runs, so the callback can start
                        // a new spawnless pan without it being cancelled straight away.
                        if (IsSpawnlessPanning)
                        {
                            IsSpawnlessPanning = false;
                            Callback();
                        }
                        else
                        {
                            IsPanning = false;
                        }
                    }
                }
            }
        }
    }
}
