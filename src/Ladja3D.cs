/*
 * Holds the player's ship: position, roll, lives, health, score and its live bullets. Each frame,
 * update turns device tilt from Senzor into sideways speed and roll and keeps x within [-2, 2].
 * The 3D draw renders the ship and then its bullets, the sprite draw paints the score, life icons
 * and Hp, and uniciMetek tests bullets against a Formacija3D's enemies, removing both and adding
 * points. The public font, texture and sound fields must be set before drawing or scoring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace SpaceInvaders
{
    public class Ladja3D
    {
         public Vector3 pozicija = new Vector3(0,0,0);
         public List<Metki3D> listMetkov = new List<Metki3D>();             //shranjuje sprite metkov
         public Model ladjaModel;
         /// <summary>
         /// Roll about Z in radians, taken straight from the tilt reading; it is 0 in the dead
         /// zone.
         /// </summary>
         public float rotation;
         public SpriteFont pisava;
         public SoundEffect boom;
         public Texture2D LadjaZivljenjaSlika;
         public Vector3 hitrost;

         private int _zivljenje;
         public int zivljenje
         {
             get
             {
                 return _zivljenje;
             }
             set
             {
                 _zivljenje = value;
             }
         }

         private int _maxHp;
         public int maxHp
         {
             get
             {
                 return _maxHp;
             }
             set
             {
                 _maxHp = value;
             }
         }

         private int _Hp;
         public int Hp
         {
             get
             {
                 return _Hp;
             }
             set 
             { 
                 _Hp = value; 
             }
         }
         
         private int _moc;
         public int moc
         {
             get 
             { 
                 return _moc; 
             }
             set 
             { 
                 _moc = value; 
             }
         }

         public int tocke;

         public Ladja3D(Model ladjaModel)
         {
             // MasterVolume is static, so this sets the volume of every SoundEffect in the game.
             SoundEffect.MasterVolume = 0.4f;
             tocke = 0;
             this.ladjaModel = ladjaModel;
             zivljenje = 3;
             maxHp = 100;
             Hp = maxHp;
             moc = 50;
        }

         public void update()
         {
             //premikanje levo-desno s senzorjem
             Vector3 smer = Senzor.GetState().Acceleration;
                 // Tilt on the device's Y axis accelerates the ship along X with the opposite
                 // sign: a steady reading of 0.3 adds -0.006 per update, so speed builds up while
                 // the device stays tilted. Readings within ±0.15 zero both speed and roll, so the
                 // ship stops at once, and an inactive sensor reads zero, so the ship stays put.
                 hitrost.X += -smer.Y / 50;
                 //Nagib v nevtralni legi
                 if (smer.Y < 0.15 && smer.Y > -0.15) { rotation = 0; hitrost.X = 0; }
                 else if (smer.Y > 0.15) { rotation = smer.Y; }
                 else if (smer.Y < -0.15) { rotation = smer.Y; }
                 // At an edge the speed is zeroed too, so tilting back moves the ship at once
                 // instead of first unwinding built-up speed.
                 pozicija += hitrost;
                 //Da se ne izgubi izven omejenega zaslona
                 if (pozicija.X < -2f) { pozicija.X = -2f; hitrost.X = 0f; }
                 else if (pozicija.X > 2f) { pozicija.X = 2f; hitrost.X = 0f; }
         }

         public void draw(Matrix world, Matrix projection, Matrix view)     //za 3D objekt
         {
             Matrix[] transforms = new Matrix[this.ladjaModel.Bones.Count];      //preberemo transformacije vseh mrez
             this.ladjaModel.CopyAbsoluteBoneTransformsTo(transforms);

             foreach(ModelMesh mesh in ladjaModel.Meshes)
             {
                 foreach (BasicEffect effect in mesh.Effects)
                 {
                     // Bone transform, then roll, then translation: rotating before moving makes
                     // the ship roll about its own centre, not about the origin.
                     effect.World = transforms[mesh.ParentBone.Index] * Matrix.CreateRotationZ(rotation) * Matrix.CreateTranslation(pozicija);
                     effect.View = view;
                     effect.Projection = projection;
                 }
                 mesh.Draw();
             }

             for (int i = 0; i < listMetkov.Count(); i++)
             {
                 foreach (ModelMesh mesh in listMetkov[i].metekModel.Meshes)   //sklop delov ene mreze
                 {
                     listMetkov[i].draw(world, projection, view);       //narise metke
                 }
             }
         }

         public void draw(SpriteBatch spriteBatch)
         {
             // Must run between SpriteBatch.Begin and End.
             spriteBatch.DrawString(pisava, "Tocke: " + tocke, new Vector2(600, 1), Color.White);
             for (int i = 0; i < this.zivljenje; i++)
             {
                 // One icon per life, 40 pixels apart: 3 lives give x = 1, 41 and 81.
                 spriteBatch.Draw(LadjaZivljenjaSlika, new Vector2(1 + i * 40, 10), Color.White);
             }
             spriteBatch.DrawString(pisava, "Hp: " + Hp, new Vector2(200, 1), Color.White);
         }

         /// <summary>
         /// Both sides use spheres of radius 0.25 at their positions, so a hit needs centres at
         /// most 0.5 apart: an enemy at (0,0,-20) and a bullet at (0.3,0,-20.3) are about 0.42
         /// apart and collide.
         /// </summary>
         public void uniciMetek(Formacija3D formacija)      //unistevanje nasprotnikov z meki
         {
             // Set when an enemy is removed, so the loops stop before index j is used again.
             bool nadaljuj = true;

             for (int j = 0; j < formacija.nasprotniki.Count(); j++)        //za vse nasprotnike
             {
                 for (int i = 0; i < formacija.nasprotniki[j].modelNasprotnik.Meshes.Count(); i++)      //za vse meshe posameznega nasprotnika
                 {
                     // BoundingSphere is a struct, so changing this copy leaves the model's own
                     // sphere untouched.
                     BoundingSphere boundNasprotnik = formacija.nasprotniki[j].modelNasprotnik.Meshes[i].BoundingSphere;   //vzameš mrežo njegov boundingsphere
                     boundNasprotnik.Center = formacija.nasprotniki[j].pozicija;        //center mreže na njegovo pozicijo
                     boundNasprotnik.Radius = 0.25f;                                       //radij mreže

                     for (int h = 0; h < listMetkov.Count(); h++)           //za vse metke
                     {
                         // The break ends the bullet loop for this mesh, so at most one
                         // out-of-range bullet is dropped per pass.
                         if (listMetkov[h].pozicija.Z > 0f || listMetkov[h].pozicija.Z < -60f)    //preveri ali je lokacija metka šla čez mejo, da se metek izbriše
                         {
                             listMetkov.RemoveAt(h);
                             break;
                            
                         }
                         for (int k = 0; k < listMetkov[h].metekModel.Meshes.Count; k++)     //za posamezen metek vse meshe posameznega meka
                         {
                             BoundingSphere boundingMetek = listMetkov[h].metekModel.Meshes[k].BoundingSphere;      //vzameš mrežo od metka njegov boundingsphere
                             boundingMetek.Center = listMetkov[h].pozicija;        //center mreže na pozicijo posameznega metka
                             boundingMetek.Radius = 0.25f;                         //radij mreže

                             if (boundNasprotnik.Intersects(boundingMetek))         //Če se zaletita mrežo nasprotnika in metka
                             {
                                 // A hit on a living enemy only subtracts the bullet's moc; the
                                 // enemy stays even at Hp 0 and is removed by the next bullet that
                                 // reaches it: with Hp 50 and moc 50, the first hit leaves Hp 0
                                 // and the second scores.
                                 if(formacija.nasprotniki[j].Hp > 0)
                                {
                                    formacija.nasprotniki[j].Hp -= listMetkov[h].moc;
                                    listMetkov.RemoveAt(h);
                                    boom.Play();
                                    break;
                                }
                                if(formacija.nasprotniki[j].Hp <= 0)
                                {
                                    this.tocke += formacija.nasprotniki[j].tocke;                          //enemy dajo točke
                                    formacija.nasprotniki.RemoveAt(j);                                     //odstrani nasprotnika
                                    nadaljuj = false;
                                    listMetkov.RemoveAt(h);                                                //izbriše metek
                                    boom.Play();
                                    break;
                                }
                             }
                         }
                         if (!nadaljuj)
                         {
                             break;
                         }

                     }
                     if (!nadaljuj)
                     {
                         // Reset so the next enemy is checked normally, and j steps back so the
                         // enemy that moved into slot j is that next one.
                         nadaljuj = true;
                         j--;
                         break;
                     }
                 }
             }            
         }
    }
}
