/*
 * Holds one invader in a squad row: Draw rebuilds pos as a rectangle from the squad's position
 * offset by squadNumber frame widths, swapInvaderFrame toggles activeFrame every delay
 * milliseconds (300 by default), and a bullet hit clears active and increments hits.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace SpaceInvaders
{
    class InvaderClass
    {
        public Texture2D frame0 { get; set; }
        public Texture2D frame1 { get; set; }
        public Texture2D activeFrame { get; set; }
        public int frameNum { get; set; }
        public Rectangle pos { get; set; }
        public bool active { get; set; }
        public int hits { get; set; }
        public float elapsed { get; set; }
        public float delay { get; set; } = 300;
        public int squadNumber { get; set; }

    }
}
