/*
 * Assembles a four-part jointed prop and hands it to a PhysicsOutfit in one Initialize call. Each
 * part adds a collision polygon, a sprite, a mass category and a collision category at the same
 * position, so part i is described by entry i of every per-part list. A second sprite list holds a
 * glow copy of each part, in the same part order. Joints are given as index pairs in connections,
 * with one position and one type per pair, and part 1 is the hub that the other three parts attach
 * to.
 */
using System.Collections.Generic;
using System.Linq;

namespace PlayObjects
{
    public static partial class PropGeneratorPark
    {
        /// <summary>
        /// Builds new lists on every call and fills the given outfit from them, so no list is
        /// shared between outfits.
        /// </summary>
        public static void CreateBike(PhysicsOutfit outfit)
        {                   
            // Three levels: one entry per part, each a list of polygons, each polygon a list of
            // vertices; every part here gets exactly one polygon.
            List<List<List<Microsoft.Xna.Framework.Vector2>>> Shapes = new List<List<List<Microsoft.Xna.Framework.Vector2>>>();

            // Two sprite layers: index 0 holds the normal sprites and index 1 the glow sprites,
            // each with one sprite per part in part order.
            List<List<Renderer.SpriteInstance>> Sprites = new List<List<Renderer.SpriteInstance>>();
            // Read two at a time: entries 2k and 2k+1 are the indices of the parts joined by joint
            // k.
            List<int> connections = new List<int>();

            // One entry per joint, matched by position to the pairs in connections.
            List<Microsoft.Xna.Framework.Vector2> JointPositions = new List<Microsoft.Xna.Framework.Vector2>();
            List<PhysicsJointType> JointTypes = new List<PhysicsJointType>();
            // One entry per part, index-aligned with Shapes.
            List<int> CollisionCategories = new List<int>();
            List<MassTypes> MassCategories = new List<MassTypes>();

            // Sprites.Last() refers to this normal layer until the glow layer is appended below,
            // so all four normal sprites must be added before that append.
            Sprites.Add(new List<Renderer.SpriteInstance>());
            Shapes.Add(new List<List<Microsoft.Xna.Framework.Vector2>>());
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Microsoft.Xna.Framework.Rectangle(177, 138, 454, 317), depth: 0.01f));
            // The origin is set on the instance GetSprite returned, and the glow copy of this part
            // repeats the same origin.
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(30.4f, 142.4f);
            MassCategories.Add(MassTypes.FLESH_MASS);
            // Shapes[0] and Shapes.Last() are the same list here because only one part exists so
            // far.
            Shapes[0].Add(new List<Microsoft.Xna.Framework.Vector2> { new Microsoft.Xna.Framework.Vector2(55, -226), new Microsoft.Xna.Framework.Vector2(-161, -230), new Microsoft.Xna.Framework.Vector2(-246, -96), new Microsoft.Xna.Framework.Vector2(-233, -33), new Microsoft.Xna.Framework.Vector2(-171, 0), new Microsoft.Xna.Framework.Vector2(119, -3), new Microsoft.Xna.Framework.Vector2(182, -59), new Microsoft.Xna.Framework.Vector2(150, -145) });
            CollisionCategories.Add(0);

            // Second part; the next two parts follow the same five steps, keeping every per-part
            // list the same length.
            Shapes.Add(new List<List<Microsoft.Xna.Framework.Vector2>>());
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Microsoft.Xna.Framework.Rectangle(9, 165, 167, 308), depth: 0.08f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(19.2f, 209.6002f);
            MassCategories.Add(MassTypes.FLESH_MASS);
            Shapes.Last().Add(new List<Microsoft.Xna.Framework.Vector2> { new Microsoft.Xna.Framework.Vector2(-36f, -357f), new Microsoft.Xna.Framework.Vector2(-85, -331), new Microsoft.Xna.Framework.Vector2(-70, -181), new Microsoft.Xna.Framework.Vector2(-27, -80), new Microsoft.Xna.Framework.Vector2(17, -104), new Microsoft.Xna.Framework.Vector2(48, -251) });
            CollisionCategories.Add(0);           
            
            Shapes.Add(new List<List<Microsoft.Xna.Framework.Vector2>>());
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Microsoft.Xna.Framework.Rectangle(159, 11, 144, 120), depth: 0.09f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(71.99997f, 286.4005f);
            MassCategories.Add(MassTypes.FLESH_MASS);
            Shapes.Last().Add(new List<Microsoft.Xna.Framework.Vector2> { new Microsoft.Xna.Framework.Vector2(-38f, -339f), new Microsoft.Xna.Framework.Vector2(-129, -283), new Microsoft.Xna.Framework.Vector2(-122, -252), new Microsoft.Xna.Framework.Vector2(-29, -255), new Microsoft.Xna.Framework.Vector2(-22, -330) });
            CollisionCategories.Add(0);            

            Shapes.Add(new List<List<Microsoft.Xna.Framework.Vector2>>());
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4", new Microsoft.Xna.Framework.Rectangle(14, 3, 130, 158), depth: 0.05f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(83.19996f, 377.6009f);
            MassCategories.Add(MassTypes.FLESH_MASS);
            Shapes.Last().Add(new List<Microsoft.Xna.Framework.Vector2> { new Microsoft.Xna.Framework.Vector2(-57f, -426f), new Microsoft.Xna.Framework.Vector2(-94, -449), new Microsoft.Xna.Framework.Vector2(-131, -425), new Microsoft.Xna.Framework.Vector2(-118, -350), new Microsoft.Xna.Framework.Vector2(-67, -325), new Microsoft.Xna.Framework.Vector2(-37, -343) });
            CollisionCategories.Add(0);

            Sprites.Add(new List<Renderer.SpriteInstance>());
            // Each glow sprite reuses its part's source rectangle and origin, with a depth exactly
            // one lower than the normal sprite's: 0.01 becomes -0.99 and 0.08 becomes -0.92.
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow", new Microsoft.Xna.Framework.Rectangle(177, 138, 454, 317), depth: -0.99f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(30.4f, 142.4f);
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow", new Microsoft.Xna.Framework.Rectangle(9, 165, 167, 308), depth: -0.92f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(19.2f, 209.6002f);
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow", new Microsoft.Xna.Framework.Rectangle(159, 11, 144, 120), depth: -0.91f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(71.99997f, 286.4005f);
            Sprites.Last().Add(Renderer.TextureContainer.GetSprite("images/spritesheets/park/sheet4Glow", new Microsoft.Xna.Framework.Rectangle(14, 3, 130, 158), depth: -0.95f));
            Sprites.Last().Last().Origin = new Microsoft.Xna.Framework.Vector2(83.19996f, 377.6009f);

            // Joint 0 links part 0 to part 1; the two joints after it link part 1 to parts 2 and
            // 3.
            connections.Add(0);
            connections.Add(1);
            JointPositions.Add(new Microsoft.Xna.Framework.Vector2(3, -228));
            JointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(1);
            connections.Add(2);
            JointPositions.Add(new Microsoft.Xna.Framework.Vector2(-38, -321));
            JointTypes.Add(PhysicsJointType.NORM_JOINT);
            connections.Add(1);
            connections.Add(3);
            JointPositions.Add(new Microsoft.Xna.Framework.Vector2(-61, -346));
            JointTypes.Add(PhysicsJointType.NORM_JOINT);

            // Four entries per part list, three joint positions and types, and six connection
            // entries; the normal and glow layers are passed as separate arguments.
            outfit.Initialize(Shapes, Sprites[0], Sprites[1], connections, JointPositions, JointTypes, MassCategories, CollisionCategories, 1f);

        }
    }
}
