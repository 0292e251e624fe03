/*
 * Builds two hospital props by filling parallel lists that describe bodies, their polygon
 * outlines, main and glow sprites, mass types and links, then passing them all to
 * PhysicsOutfit.Initialize in one call. Each body takes one slot in shapes, massTypes and
 * jointConnections, and index n in the main and glow sprite lists belongs to body n. The MRI
 * machine is two bodies; the TV is one.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Renderer;
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
	public static partial class PropGenerator
	{
		/// <summary>
		/// Builds two bodies, a spine and a body, each outlined by one polygon; only the second
		/// gets a glow overlay.
		/// </summary>
		public static void CreateMRIMachine (PhysicsOutfit outfit)
		{
			// Outer index is the body, the middle one a polygon of that body, the inner one that
			// polygon's vertices.
			List<List<List<Vector2>>> shapes = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
			List<int> hierarchy = new List<int>();
			List<Vector2> offsets = new List<Vector2>();
			List<PhysicsJointType> jointType = new List<PhysicsJointType>();
			List<int> jointConnections = new List<int>();
			List<MassTypes> massTypes = new List<MassTypes>();

			sprites.Add(new List<SpriteInstance>());
			shapes.Add(new List<List<Vector2>>());

			//Spine
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3", 
				new Rectangle (1, 185, 595, 361), Vector2.Zero, 0.03f));
			sprites.Last().Last().Origin = new Vector2(-201.6002f, 169.6001f);
			massTypes.Add(MassTypes.FLESH_MASS);

			shapes.Last().Add(new List<Vector2>());
			shapes.Last().Last().Add(new Vector2(-84, -330));
			shapes.Last().Last().Add(new Vector2(-83, -2));
			shapes.Last().Last().Add(new Vector2(484, -1));
			shapes.Last().Last().Add(new Vector2(488, -326));
			shapes.Last().Last().Add(new Vector2(461, -341));
			shapes.Last().Last().Add(new Vector2(-27, -343));
			
			jointConnections.Add(0);

			//Body
			shapes.Add(new List<List<Vector2>>());
			// No new inner sprite list is added before this, so the sprite goes into sprites[0]
			// beside the spine sprite, at index 1 for body 1.
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3", 
				new Rectangle (5, 18, 392, 146), Vector2.Zero, 0.01f));
			sprites.Last().Last().Origin = new Vector2(217.6003f, 190.4001f);
			massTypes.Add(MassTypes.FLESH_MASS);

			shapes.Last().Add(new List<Vector2>());
			shapes.Last().Last().Add(new Vector2(-31, -230));
			shapes.Last().Last().Add(new Vector2(-371, -246));
			shapes.Last().Last().Add(new Vector2(-403, -149));
			shapes.Last().Last().Add(new Vector2(-396, -139));
			shapes.Last().Last().Add(new Vector2(-5, -138));
			
			jointConnections.Add(0);

			//Extra shapes
			sprites.Add(new List<SpriteInstance>());
			// The null fills index 0 so the glow sprite lands at index 1, matching body 1; the
			// spine has no glow.
			sprites.Last().Add(null);
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3Glow", 
				new Rectangle (5, 18, 392, 146), Vector2.Zero, -0.99f));
			// Same sheet rectangle and origin as the body sprite, so the glow image lines up over
			// it.
			sprites.Last().Last().Origin = new Vector2(217.6003f, 190.4001f);

			// Indices 0 and 1 come with a single offset and joint type, the only link data built
			// here; the TV leaves these lists empty.
			hierarchy.Add(0);
			hierarchy.Add(1);
			offsets.Add(new Vector2(-46, -198));
			jointType.Add(PhysicsJointType.FIRM_JOINT);

			outfit.Initialize(shapes, sprites[0], sprites[1], hierarchy, offsets, jointType, massTypes, jointConnections);
		}

		public static void CreateTV (PhysicsOutfit outfit)
		{
			List<List<List<Vector2>>> shapes = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> sprites = new List<List<SpriteInstance>>();
			List<int> hierarchy = new List<int>();
			List<Vector2> offsets = new List<Vector2>();
			List<PhysicsJointType> jointType = new List<PhysicsJointType>();
			List<int> jointConnections = new List<int>();
			List<MassTypes> massTypes = new List<MassTypes>();

			sprites.Add(new List<SpriteInstance>());
			shapes.Add(new List<List<Vector2>>());

			//Spine
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3", 
				new Rectangle (596, 281, 291, 285), Vector2.Zero, 0.01f));
			sprites.Last().Last().Origin = new Vector2(0, 121.5999f);
			massTypes.Add(MassTypes.FLESH_MASS);

			shapes.Last().Add(new List<Vector2>());
			shapes.Last().Last().Add(new Vector2(116, -242));
			shapes.Last().Last().Add(new Vector2(60, -247));
			shapes.Last().Last().Add(new Vector2(-123, -210));
			shapes.Last().Last().Add(new Vector2(-125, -2));
			shapes.Last().Last().Add(new Vector2(114, -3));
			
			jointConnections.Add(0);

			//Extra shapes
			sprites.Add(new List<SpriteInstance>());
			// This is the only glow sprite, at index 0 to match the TV's only body, and it uses
			// the main sprite's rectangle and origin.
			sprites.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet3Glow", 
				new Rectangle (596, 281, 291, 285), Vector2.Zero, -0.99f));
			sprites.Last().Last().Origin = new Vector2(0, 121.5999f);

			outfit.Initialize(shapes, sprites[0], sprites[1], hierarchy, offsets, jointType, massTypes, jointConnections);
		}
	}
}
