using FarseerPhysics.Common;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Dynamics.Joints;
using FarseerPhysics.Factories;
using FarseerPhysics.Collision;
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
}
