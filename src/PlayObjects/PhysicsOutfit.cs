using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Renderer;

namespace PlayObjects
{
	/// <summary>
	/// Types of physical joints
	/// </summary>
	public enum PhysicsJointType
	{
		FIRM_JOINT,
		NORM_JOINT,
		SOLID_JOINT
	}

	/// <summary>
	/// Mass classification.
	/// </summary>
	public enum MassTypes
	{
		FLESH_MASS,
		MED_MASS
	}

	/// <summary>
	/// A prop's bodies, sprites and joints, built from what a prop creator hands it.
	/// </summary>
	public class PhysicsOutfit
	{
		/// <summary>
		/// One rigid part of the prop.
		/// </summary>
		public class Body
		{
			public List<Vector2> Outline;
			public Vector2 Centre;
			public MassTypes Mass;
			public int CollisionGroup;
		}

		/// <summary>
		/// Joins two bodies at an anchor.
		/// </summary>
		public class Joint
		{
			/// <summary>
			/// BodyA and BodyB are indexes into the body list, which follows part order.
			/// </summary>
			public int BodyA;
			public int BodyB;
			public Vector2 Anchor;
			public PhysicsJointType Type;
		}

		private List<SpriteInstance> sprites;
		private List<SpriteInstance> glowSprites;
		private List<Body> bodies = new List<Body>();
		private List<Joint> joints = new List<Joint>();

		/// <summary>
		/// Builds one body per part from its first outline, and joint j between bodies
		/// connections[2j] and connections[2j+1] at jointPos[j]; everything is scaled by scale.
		/// </summary>
		public void Initialize(List<List<List<Vector2>>> parts, List<SpriteInstance> sprites, List<SpriteInstance> glowSprites,
			List<int> connections, List<Vector2> jointPos, List<PhysicsJointType> jointTypes, List<MassTypes> masses,
			List<int> collisionGroups, float scale = 1f)
		{
			// Both sprite lists are kept by reference, not copied. Each needs an entry, possibly
			// null, for every part, because both are indexed by part number below.
			this.sprites = sprites;
			this.glowSprites = glowSprites;
			for (int i = 0; i < parts.Count; i++)
			{
				// Only the first outline of each part is used; any further outlines are ignored.
				List<Vector2> outline = parts[i][0].Select(point => point * scale).ToList();
				Vector2 centre = GetCentroid(outline);
				foreach (SpriteInstance sprite in new[] { sprites[i], glowSprites[i] })
				{
					if (sprite != null)
					{
						// An origin is given relative to the part's centroid in unscaled units.
						// Origin (0, 52.8) at scale 2 with centroid (0, -100) becomes (0, 105.6) +
						// (0, -100) = (0, 5.6).
						sprite.Origin = sprite.Origin * scale + centre;
						sprite.SurfaceScale *= scale;
					}
				}
				if (glowSprites[i] != null)
				{
					// Glow sprites always get FlatColor set; plain sprites are left as they are.
					glowSprites[i].FlatColor = true;
				}
				bodies.Add(new Body { Outline = outline, Centre = centre, Mass = masses[i], CollisionGroup = collisionGroups[i] });
			}
			for (int j = 0; j < jointPos.Count; j++)
			{
				// connections needs 2 × jointPos.Count entries and jointTypes one per anchor.
				// Anchors are scaled but, unlike sprite origins, are not shifted by any centroid.
				joints.Add(new Joint { BodyA = connections[2 * j], BodyB = connections[2 * j + 1], Anchor = jointPos[j] * scale, Type = jointTypes[j] });
			}
		}

		/// <summary>
		/// The area centroid of an outline, whichever way it winds.
		/// </summary>
		private static Vector2 GetCentroid(List<Vector2> outline)
		{
			// Here area is twice the signed area, so dividing by 3 × area divides by six times it.
			// The sign cancels, so winding does not matter. Square (0,0),(2,0),(2,2),(0,2): area
			// 8, sum (24,24), centroid (1,1).
			float area = 0f;
			Vector2 sum = Vector2.Zero;
			for (int i = 0; i < outline.Count; i++)
			{
				Vector2 a = outline[i];
				// The modulo wraps the last point back to the first, closing the polygon.
				Vector2 b = outline[(i + 1) % outline.Count];
				float cross = a.X * b.Y - b.X * a.Y;
				area += cross;
				sum += (a + b) * cross;
			}
			// Zero area (an empty outline, fewer than three points, or all points collinear)
			// divides by zero and gives non-finite components.
			return sum / (3f * area);
		}

		/// <summary>
		/// These getters return the outfit's own lists, so changes made through them change the
		/// outfit.
		/// </summary>
		public List<SpriteInstance> GetSprites()
		{
			return sprites;
		}

		public List<SpriteInstance> GetGlowSprites()
		{
			return glowSprites;
		}

		public List<Body> GetBodies()
		{
			return bodies;
		}

		public List<Joint> GetJoints()
		{
			return joints;
		}
	}
}
