/*
 * Shows an axis-aligned bounding box as twelve scene lines, one per box edge. The constructor
 * allocates the lines, and Build places them on the edges of a given box. Draw hands all twelve
 * lines to the graphics manager on every call, so Build must run before the lines can outline a
 * box.
 */
using GameEngine.Graphics;
using GameEngine.Physics.Geometries;
using GameEngine.Scene;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using Line = GameEngine.Core.Line;

namespace GameEngine.Entities.Scene
{
	/// <summary>
	/// A Line Box belonging to a scene
	/// </summary>
	public class LineBox : Entity, ISceneActor
	{
		/// <summary>
		/// Initialize lines
		/// </summary>
		public LineBox()
		{
			for (int i = 0; i < 12; i++)
			{
				lines[i] = new SceneLine() { Resolution = 2, Thickness = 0.1F };
			}
		}

		/// <summary>
		/// Draw the lines
		/// </summary>
		/// <param name="graphics"></param>
		public void Draw(GraphicsManager graphics)
		{
			for (int i = 0; i < 12; i++)
			{
				graphics.AddRenderable(lines[i]);
			}
		}

		public event SceneMemberDelegate OnDestroyed;

		protected SceneLine[] lines = new SceneLine[12];
		protected Vector3[] corners = new Vector3[8];

		/// <summary>
		/// Builds a bpundingbox around the specified box
		/// </summary>
		/// <param name="box"></param>
		public void Build(AxisAlignedBoundingBox box)
		{
			var max = box.Max;
			var min = box.Min;

			//build the line box.
			lines[0].Line = new Line(min, new Vector3(max.X, min.Y, min.Z));
			lines[1].Line = new Line(min, new Vector3(min.X, max.Y, min.Z));
			lines[2].Line = new Line(new Vector3(max.X, min.Y, min.Z), new Vector3(max.X, max.Y, min.Z));
			lines[3].Line = new Line(new Vector3(min.X, max.Y, min.Z), new Vector3(max.X, max.Y, min.Z));
			lines[4].Line = new Line(new Vector3(min.X, min.Y, max.Z), new Vector3(max.X, min.Y, max.Z));
			lines[5].Line = new Line(new Vector3(min.X, min.Y, max.Z), new Vector3(min.X, max.Y, max.Z));
			lines[6].Line = new Line(new Vector3(max.X, min.Y, max.Z), new Vector3(max.X, max.Y, max.Z));
			lines[7].Line = new Line(new Vector3(min.X, max.Y, max.Z), new Vector3(max.X, max.Y, max.Z));
			lines[8].Line = new Line(new Vector3(min.X, max.Y, min.Z), new Vector3(min.X, max.Y, max.Z));
			lines[9].Line = new Line(new Vector3(max.X, max.Y, min.Z), new Vector3(max.X, max.Y, max.Z));
			lines[10].Line = new Line(new Vector3(min.X, min.Y, min.Z), new Vector3(min.X, min.Y, max.Z));
			lines[11].Line = new Line(new Vector3(max.X, min.Y, min.Z), new Vector3(max.X, min.Y, max.Z));
		}

		/// <summary>
		/// Always reports the origin and ignores writes, because the lines take their coordinates
		/// straight from the box.
		/// </summary>
		public Vector3 Position { get { return Vector3.Zero; } set { } }

		public bool Hidden { get; set; }
	}
}
