/*
 * Builds the physics outfits for three static props by filling lists indexed by body and handing
 * them to PhysicsOutfit.Initialize. Each body gets one entry in meshPoints, holding its outline
 * polygons, plus one mass type, one parent index and one slot in each of the two sprite lists.
 * meshInstances always ends up holding exactly two lists: the first has a sprite per body and the
 * second a null per body. The methods share no state, and each fills every list before calling
 * Initialize.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Renderer;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayObjects
{
	public static partial class PropGenerator
	{
		/// <summary>
		/// Lamp is a single body with one four-point outline and no joints, so connections,
		/// jointAnchors and jointList reach Initialize empty.
		/// </summary>
		public static void CreateLamp(PhysicsOutfit outfit)
		{
			List<List<List<Vector2>>> meshPoints = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> meshInstances = new List<List<SpriteInstance>>();
			List<int> connections = new List<int>(); List<Vector2> jointAnchors = new List<Vector2>();
			List<PhysicsJointType> jointList = new List<PhysicsJointType>();
			List<int> parentList = new List<int>();
			List<MassTypes> massTypeList = new List<MassTypes>();

			// This first list becomes meshInstances[0] and receives one sprite per body.
			meshInstances.Add(new List<SpriteInstance>());
			meshPoints.Add(new List<List<Vector2>>());
			meshInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4", new Rectangle(852, 5, 165, 455), Vector2.Zero, 0.01f));
			meshInstances.Last().Last().Origin = new Vector2(-4.8f, 216.0002f);
			massTypeList.Add(MassTypes.FLESH_MASS);
			meshPoints.Last().Add(new List<Vector2>());
			// The corners run top-right, top-left, bottom-left, bottom-right, with y = 0 at the
			// base and negative y upward, so the outline spans 434 units of height.
			meshPoints.Last().Last().Add(new Vector2(37.0f, -434.0f));
			meshPoints.Last().Last().Add(new Vector2(-33.0f, -429.0f));
			meshPoints.Last().Last().Add(new Vector2(-44.0f, -2.0f));
			meshPoints.Last().Last().Add(new Vector2(40.0f, 0f));
			parentList.Add(0);

			meshInstances.Add(new List<SpriteInstance>());
			// One null per body keeps meshInstances[1] the same length as meshInstances[0].
			meshInstances.Last().Add(null);
			outfit.Initialize(meshPoints, meshInstances[0], meshInstances[1], connections,jointAnchors,
				jointList,massTypeList,parentList);
		}

		/// <summary>
		/// Coat rack is two bodies, foot and pole, each with one outline, and a single joint
		/// between them.
		/// </summary>
		public static void CreateCoatRack(PhysicsOutfit outfit)
		{
			List<List<List<Vector2>>> meshPoints = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> meshInstances = new List<List<SpriteInstance>>();
			List<int> connections = new List<int>(); List<Vector2> jointAnchors = new List<Vector2>();
			List<PhysicsJointType> jointList = new List<PhysicsJointType>();
			List<int> parentList = new List<int>();
			List<MassTypes> massTypeList = new List<MassTypes>();

			//foot
			meshInstances.Add(new List<SpriteInstance>());
			meshPoints.Add(new List<List<Vector2>>());
			meshInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4",new Rectangle(897,475,121,350),Vector2.Zero,0.01f));
			meshInstances.Last().Last().Origin = new Vector2(0f,168.0001f);
			massTypeList.Add(MassTypes.FLESH_MASS);
			meshPoints.Last().Add(new List<Vector2>());
			meshPoints.Last().Last().Add(new Vector2(44f,-328f));
			meshPoints.Last().Last().Add(new Vector2(-48f,-330f));
			meshPoints.Last().Last().Add(new Vector2(-49f,-1f));
			meshPoints.Last().Last().Add(new Vector2(48f,-3f));
			parentList.Add(0);

			//pole
			meshPoints.Add(new List<List<Vector2>>());
			// The pole's sprite goes into the same list as the foot's because that list holds one
			// sprite per body. Only meshPoints gains a new entry for the pole.
			meshInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4",new Rectangle(688,17,136,297),Vector2.Zero,0.02f));
			meshInstances.Last().Last().Origin = new Vector2(4.8f, 182.4001f);
			massTypeList.Add(MassTypes.FLESH_MASS);
			meshPoints.Last().Add(new List<Vector2>());
			meshPoints.Last().Last().Add(new Vector2(-4f,-324f));
			// This five-point outline is irregular rather than a rectangle, running from the top
			// at y = -324 down to y = -44.
			meshPoints.Last().Last().Add(new Vector2(-70f,-89f));
			meshPoints.Last().Last().Add(new Vector2(-30f,-44f));
			meshPoints.Last().Last().Add(new Vector2(-1f,-48f));
			meshPoints.Last().Last().Add(new Vector2(54f,-143f));
			// Both bodies get parent index 0.
			parentList.Add(0);

			meshInstances.Add(new List<SpriteInstance>());
			meshInstances.Last().Add(null);
			// Two nulls, one for each body, match the two sprites in meshInstances[0].
			meshInstances.Last().Add(null);
			// The indices 0 and 1 refer to the foot and pole in body order, alongside the one
			// anchor and one joint type added next.
			connections.Add(0); connections.Add(1);
			// The anchor sits near the top of both outlines: the pole's first point is (-4, -324)
			// and the foot's top edge lies around y = -328 to -330.
			jointAnchors.Add(new Vector2(-1.0f, -320f));
			jointList.Add(PhysicsJointType.NORM_JOINT);
			outfit.Initialize(meshPoints, meshInstances[0], meshInstances[1], connections,jointAnchors,
				jointList,massTypeList,parentList);
		}

		/// <summary>
		/// The waiting chair is one body with a single six-point outline and no joints.
		/// </summary>
		public static void CreateEmptyWaitChair(PhysicsOutfit outfit)
		{
			List<List<List<Vector2>>> meshPoints = new List<List<List<Vector2>>>();
			List<List<SpriteInstance>> meshInstances = new List<List<SpriteInstance>>();
			List<int> connections = new List<int>(); List<Vector2> jointAnchors = new List<Vector2>();
			List<PhysicsJointType> jointList = new List<PhysicsJointType>();
			List<int> parentList = new List<int>();
			List<MassTypes> massTypeList = new List<MassTypes>();

			meshInstances.Add(new List<SpriteInstance>());
			meshPoints.Add(new List<List<Vector2>>());
			meshInstances.Last().Add(TextureContainer.GetSprite("images/spritesheets/hospital/sheet4",
				new Rectangle(650,313,205,217),Vector2.Zero,0.01f));
			// The x origin is effectively zero.
			meshInstances.Last().Last().Origin = new Vector2(-2.145767E-06f, 99.19994f);
			massTypeList.Add(MassTypes.FLESH_MASS);
			meshPoints.Last().Add(new List<Vector2>());
			// Six points trace the outline's top edge, the left side, the base and the right side,
			// with the sides widening from about 70 to 93 units out.
			meshPoints.Last().Last().Add(new Vector2(68.0f, -189.0f));
			meshPoints.Last().Last().Add(new Vector2(-71.0f, -187.0f));
			meshPoints.Last().Last().Add(new Vector2(-93.0f, -130.0f));
			meshPoints.Last().Last().Add(new Vector2(-92.0f, 0f));
			meshPoints.Last().Last().Add(new Vector2(93.0f,1f));
			meshPoints.Last().Last().Add(new Vector2(95f,-131f));
			parentList.Add(0);

			meshInstances.Add(new List<SpriteInstance>());
			// There is a single null because there is one body.
			meshInstances.Last().Add(null);
			outfit.Initialize(meshPoints, meshInstances[0], meshInstances[1], connections,jointAnchors,
				jointList,massTypeList,parentList);
		}
	}
}
