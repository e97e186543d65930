/*
 * Holds one tank shot: fireMainGun fills it, swapBulletFrame alternates frame0 and frame1 into
 * activeFrame after each delay in milliseconds, Draw moves pos up one pixel per call, and
 * checkForBulletCollision clears active and sets collision on a hit.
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
    class Bullet
    {
        public Texture2D frame0 { get; set; }
        public Texture2D frame1 { get; set; }
        public Texture2D activeFrame { get; set; }
        public Vector2 pos { get; set; }
        public float elapsed { get; set; }
        public float delay { get; set; }
        public int frameNum { get; set; }
        public bool active { get; set; }
        public SoundEffect hit { get; set; }
        public bool collision { get; set; }
    }
}
