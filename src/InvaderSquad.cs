/*
 * Groups invaders into one horizontal row whose top-left is pos; generateInvaderSquad starts it
 * one invader height above the screen at distanceFromOrigin, and Draw moves it down one pixel per
 * call while it has an active member.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace SpaceInvaders
{
    class InvaderSquad
    {
        public int squadSize { get; set; }
        public int distanceFromOrigin { get; set; }
        public float speed { get; set; }
        public bool armed { get; set; }
        public List<InvaderClass> members { get; set; }
        public Vector2 pos { get; set; }
    }
}
