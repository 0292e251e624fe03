// Stand-in for the game's renderer (one sprite on a sprite-sheet page): holds what it is made with and set to; draws nothing.
using Microsoft.Xna.Framework;

namespace Renderer
{
    public class SpriteInstance
    {
        private Rectangle spriteImage;

        public SpriteInstance(string pageName, Rectangle pageCoords, Vector2 position, float depth)
        {
            PageName = pageName;
            Position = position;
            Depth = depth;
            spriteImage = pageCoords;
            TexCoordinates = pageCoords;
            SurfaceScale = new Vector2(pageCoords.Width, pageCoords.Height);
            Color = Color.White;
        }

        public string PageName { get; }
        public Vector2 Position { get; }
        public float Depth { get; }

        /// <summary>
        /// The rectangle on the page that the sprite is drawn from, in page pixels.
        /// </summary>
        public Rectangle TexCoordinates { get; private set; }

        public Vector2 Origin { get; set; }
        public Vector2 SurfaceScale { get; set; }
        public Color Color { get; set; }
        public bool FlatColor { get; set; }

        /// <summary>
        /// The sprite's source rectangle on its page, to be moved in place.
        /// </summary>
        public ref Rectangle GetSpriteImage()
        {
            return ref spriteImage;
        }

        public void RecalcTexCoordinates()
        {
            TexCoordinates = spriteImage;
        }
    }
}
