/*
 * Runs a boss. The constructor sets its health, point value and damage by tip. The owner must
 * assign ladja before the first update and the sounds before any hit, then call update once a
 * frame. The first update moves the boss to its play depth. After that, a tip 0 boss weaves along
 * X and swerves away from ship bullets it sees coming, while tip 1 stays put. Every update ends by
 * testing ladja's bullets against the boss, and poglejCeJeZadetaLadja tests a bullet list the
 * caller supplies against the ship.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace SpaceInvaders
{
    public class Boss3D
    {
        /// <summary>
        /// Only X is used. Type 0 adds it to pozicija.X on each update and then clamps it to ±0.05,
        /// so the constructor's 0.3 lasts exactly one step.
        /// </summary>
        public Vector3 hitrost;
        public Vector3 pozicija;
        public Model modelBoss;

        /// <summary>
        /// Must be set before update. Its bullet list is read and pruned here, and its Hp,
        /// zivljenje and tocke are changed here.
        /// </summary>
        public Ladja3D ladja;

        //0 - navaden boss
        //1 - zadnji boss
        public int tip { get; set;}
        public int Hp { get; set; }
        public int tocke { get; set; }
        public int moc { get; set; }

        public bool strelanje = true;
        public bool postavljen = false;

        /// <summary>
        /// Counts update calls. Its parity lets the dodge scan run only on every other update.
        /// </summary>
        public int stUpdejtov = 0;

        #region boss stopnja 1

        /// <summary>
        /// While true, each type 0 update shifts hitrost.X by 0.03 against the current direction
        /// until one of the ±0.05 clamps or the walls at X = ±2 clear it. A hit also sets it.
        /// </summary>
        public bool spremeniSmer = false;
        public bool desno = true;

        #endregion

        #region SOUNDS
        public SoundEffect zadetBoss;
        public SoundEffect zadetaLadja;
        public SoundEffect unicenaLadja;
        #endregion

        public Boss3D(Model model, int t)
        {
            this.modelBoss = model;
            tip = t;
            this.NastaviZacetnoPozicijo(t);

            // Any t other than 0 or 1 leaves Hp, tocke and moc at 0.
            switch (t)
            {
                case 0:
                    this.Hp = 500;
                    this.tocke = 5000;
                    strelanje = true;
                    this.hitrost = new Vector3(0.3f, 0, 0);
                    this.moc = 25;
                    break;

                case 1:
                    this.Hp = 5000;
                    this.tocke = 10000;
                    strelanje = false;
                    this.moc = 0;
                    this.tip = 1;
                    break;

                default:
                    break;

            }
        }

        public void NastaviZacetnoPozicijo(int t)
        {
            this.pozicija.X = 0;
            this.pozicija.Y = 0;
            this.pozicija.Z = 5;
        }

        public void draw(Matrix world, Matrix projection, Matrix view)
        {
            // Each mesh's absolute bone transform is followed by a translation to pozicija. The
            // foreach cast needs every effect in the model to be a BasicEffect.
            Matrix[] modelTransforms = new Matrix[modelBoss.Bones.Count];
            this.modelBoss.CopyAbsoluteBoneTransformsTo(modelTransforms);

            foreach (ModelMesh mesh in modelBoss.Meshes)
            {

                foreach (BasicEffect e in mesh.Effects)
                {
                    e.World = modelTransforms[mesh.ParentBone.Index]
                    * Matrix.CreateTranslation(this.pozicija);
                    e.View = view;
                    e.Projection = projection;
                }

                mesh.Draw();
            }
        }

        public void update()
        {
            switch (this.tip)
            {

                
                case 0:
                    // The first type 0 update only places the boss at Z = -20 and leaves the
                    // switch. The hit test and the counter below still run.
                    if (!postavljen)
                    {
                        this.pozicija.X = 0;
                        this.pozicija.Y = 0;
                        this.pozicija.Z = -20;
                        postavljen = true;
                        break;
                    }

                    // A bullet counts as incoming when its Z lies between pozicija.Z - 0.2 and
                    // pozicija.Z + 1.0 and its X overlaps the boss width shifted two steps ahead.
                    // With the boss at X = 0 moving at 0.05, a bullet X from -0.5 to 0.7 triggers
                    // the swerve.
                    if (this.stUpdejtov % 2 == 0 && !spremeniSmer)
                    {
                        for (int i = 0; i < ladja.listMetkov.Count; i++)
                        {
                            if ((ladja.listMetkov[i].pozicija.Z - 0.3f >= pozicija.Z - 0.5f) && (ladja.listMetkov[i].pozicija.Z - 0.5f <= pozicija.Z + 0.5f))
                            {

                                if ((ladja.listMetkov[i].pozicija.X + 0.1f >= pozicija.X - 0.5f + 2 * hitrost.X) && (ladja.listMetkov[i].pozicija.X - 0.1f <= pozicija.X + 0.5f + 2 * hitrost.X))
                                {
                                    spremeniSmer = true;
                                    break;
                                }
                            }
                        }
                        
                    }

                    // Easing by 0.03 reverses direction over four updates: from 0.05 the speed
                    // goes to 0.02, -0.01, -0.04, then -0.07. The clamp below turns -0.07 into
                    // -0.05 and ends the swerve.
                    if (spremeniSmer){
                        if(this.desno == true) {
                            this.hitrost.X -= 0.03f;
                        }

                        else if (this.desno == false)
                        {
                            this.hitrost.X += 0.03f;
                        }
                    }

                    this.pozicija.X += this.hitrost.X;
                    if (hitrost.X > 0.05)
                    {
                        desno = true;
                        spremeniSmer = false;
                        hitrost.X = 0.05f;
                    }

                    if (hitrost.X < -0.05)
                    {
                        desno = false;
                        spremeniSmer = false;
                        hitrost.X = -0.05f;
                    }


                    // At X = ±2 the speed flips to ±0.05, and desno and spremeniSmer are set as the
                    // clamps above set them, so the next swerve eases against the new direction.
                    if (pozicija.X > 2)
                    {
                        desno = false;
                        spremeniSmer = false;
                        hitrost.X = -0.05f;
                    }

                    if (pozicija.X < -2)
                    {
                        desno = true;
                        spremeniSmer = false;
                        hitrost.X = 0.05f;
                    }
                    
                    break;


                case 1:
                    if (!postavljen)
                    {
                        this.pozicija.X = 0;
                        this.pozicija.Y = 0;
                        this.pozicija.Z = -7;
                        postavljen = true;
                    }
                    break;


            }

            this.poglejCeJeZadet();

            stUpdejtov += 1;
        }

        /// <summary>
        /// The boss sphere has radius 0.5 and bullet spheres 0.1, so a hit needs centres within
        /// 0.6. The model's sphere is copied and both its centre and radius are replaced, so only
        /// the mesh count matters.
        /// </summary>
        public void poglejCeJeZadet()
        {

            for (int i = 0; i < this.modelBoss.Meshes.Count; i++)
            {
                BoundingSphere bs1 = this.modelBoss.Meshes[i].BoundingSphere;
                bs1.Center = pozicija;
                bs1.Radius = 0.5f;

                for (int j = 0; j < ladja.listMetkov.Count; j++)
                {
                    // Bullets above Z = 0 or below Z = -25 are dropped here. The break then ends
                    // the scan for this mesh, so the remaining bullets wait for the next mesh or
                    // update.
                    if (ladja.listMetkov[j].pozicija.Z > 0 || ladja.listMetkov[j].pozicija.Z < -25)
                    {
                        ladja.listMetkov.RemoveAt(j);
                        break;
                    }

                    for (int p = 0; p < ladja.listMetkov[j].metekModel.Meshes.Count; p++)
                    {
                        BoundingSphere bs2 = ladja.listMetkov[j].metekModel.Meshes[p].BoundingSphere;
                        bs2.Center = ladja.listMetkov[j].pozicija;
                        bs2.Radius = 0.1f;

                        if (bs1.Intersects(bs2))
                        {
                            if (this.Hp > 0)
                            {
                                this.zadetBoss.Play();
                                this.Hp -= ladja.listMetkov[j].moc;
                                this.spremeniSmer = true;
                            }

                            // This is checked after the subtraction, so the hit that brings Hp to
                            // 0 or below also adds tocke to ladja.tocke in the same call.
                            if (this.Hp <= 0)
                            {
                                this.zadetBoss.Play();
                                ladja.tocke += this.tocke;
                            }

                            // The bullet is removed and the mesh loop is left at once, since
                            // listMetkov[j] now names a different bullet or is out of range; j
                            // steps back so that bullet is tested too.
                            ladja.listMetkov.RemoveAt(j);
                            j--;
                            break;
                        }
                    }
                }

            }

        }

        public void poglejCeJeZadetaLadja(List<Metki3D> listMetkov)
        {

            for (int i = 0; i < this.ladja.ladjaModel.Meshes.Count; i++)
            {
                BoundingSphere bs1 = this.ladja.ladjaModel.Meshes[i].BoundingSphere;
                bs1.Center = ladja.pozicija;
                bs1.Radius = 0.25f;

                for (int j = 0; j < listMetkov.Count; j++)
                {
                    for (int p = 0; p < listMetkov[j].metekModel.Meshes.Count; p++)
                    {
                        BoundingSphere bs2 = listMetkov[j].metekModel.Meshes[p].BoundingSphere;
                        bs2.Center = listMetkov[j].pozicija;
                        bs2.Radius = 0.1f;

                        if (bs1.Intersects(bs2))
                        {
                            if (this.ladja.Hp >= 1)
                            {
                                this.zadetaLadja.Play();
                                this.ladja.Hp -= listMetkov[j].moc;
                            }

                            // A hit that ends at 0 or below costs one life if zivljenje is at
                            // least 1, and resets Hp to 100 either way. For example, Hp 20 hit
                            // with moc 25 goes to -5, then zivljenje drops by one and Hp becomes
                            // 100.
                            if (this.ladja.Hp <= 0)
                            {
                                if (this.ladja.zivljenje >= 1)
                                {
                                    this.ladja.zivljenje -= 1;
                                    this.unicenaLadja.Play();
                                }

                                this.ladja.Hp = this.ladja.maxHp;
                            }

                            listMetkov.RemoveAt(j);
                            j--;
                            break;
                        }
                    }
                }

            }

        }

    }
}
