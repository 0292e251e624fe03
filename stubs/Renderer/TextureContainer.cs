// Stand-in for the game's renderer (its sprite-sheet pages): makes sprites that hold what they are made with; loads no texture and draws nothing.
using Microsoft.Xna.Framework;

namespace Renderer
{
    public static class TextureContainer
    {
        public static SpriteInstance GetSprite(string pageName, Rectangle pageCoords, Vector2 pos = default(Vector2), float depth = 0f)
        {
            return new SpriteInstance(pageName, pageCoords, pos, depth);
        }
    }
}
