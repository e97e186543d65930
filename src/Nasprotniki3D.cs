/*
 * Models one enemy craft. The constructor fills health, points, damage, a firing flag and a Z-only
 * hitrost from a table keyed by type 1–7, and nastaviZacetnePozicije places it. draw renders the
 * craft and then the bullet list it is given. zadetaLadja uses only its arguments and this enemy's
 * two sounds to test the ship against enemy bullets and enemies. It takes ship health and lives
 * and removes whatever struck the ship from the caller's lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace SpaceInvaders
{
    public class Nasprotniki3D
    {
        public Vector3 hitrost;
        public Vector3 pozicija;
        public Model modelNasprotnik;

        public int vpoziciji;

        public Microsoft.Xna.Framework.Audio.SoundEffect boom;
        public Microsoft.Xna.Framework.Audio.SoundEffect boomLadjaZivljenje;

        public int tip { set; get; }
        public int Hp { get; set; }
        public int tocke { get; set; }
        /// <summary>
        /// Subtracted from the ship's Hp when this enemy collides with the ship in zadetaLadja.
        /// </summary>
        public int moc { get; set; }

        /// <summary>
        /// False only for types 6 and 7.
        /// </summary>
        public bool strelanje = true;
        public bool postavljen = false;

        //"Constructor" za nasprotnika
        public Nasprotniki3D(Model modelNasprotnik, int t)
        {
            // t must be 1–7. Any other value leaves modelNasprotnik null, and the mesh loop after
            // the switch then dereferences it.
            switch (t)
            {
                case 1:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 50;
                    this.tocke = 10;
                    strelanje = true;
                    // hitrost has only a Z part, 0.3 or 0.4 depending on type, and nothing in this
                    // class adds it to pozicija.
                    this.hitrost = new Vector3(0, 0, 0.3f);
                    this.moc = 10;
                    this.tip = 1;
                    break;

                case 2:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 100;
                    this.tocke = 50;
                    strelanje = true;
                    this.hitrost = new Vector3(0, 0, 0.4f);
                    this.moc = 25;
                    this.tip = 2;
                    break;

                case 3:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 250;
                    this.tocke = 100;
                    strelanje = true;
                    this.hitrost = new Vector3(0, 0, 0.3f);
                    this.moc = 40;
                    this.tip = 3;
                    break;

                case 4:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 50;
                    this.tocke = 20;
                    strelanje = true;
                    this.hitrost = new Vector3(0, 0, 0.4f);
                    this.moc = 10;
                    this.tip = 4;
                    break;

                case 5:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 150;
                    this.tocke = 75;
                    strelanje = true;
                    this.hitrost = new Vector3(0, 0, 0.3f);
                    this.moc = 15;
                    this.tip = 5;
                    break;

                case 6:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 450;
                    this.tocke = 100;
                    strelanje = false;
                    this.hitrost = new Vector3(0, 0, 0.3f);
                    this.moc = 40;
                    this.tip = 6;
                    break;

                case 7:
                    this.modelNasprotnik = modelNasprotnik;
                    this.Hp = 100;
                    this.tocke = 20;
                    strelanje = false;
                    this.hitrost = new Vector3(0, 0, 0.4f);
                    this.moc = 40;
                    this.tip = 7;
                    break;

            }

            
            for (int i = 0; i < this.modelNasprotnik.Meshes.Count; i++)
            {
                BoundingSphere bs = default(BoundingSphere);
                bs.Center = pozicija;
                bs = modelNasprotnik.Meshes[i].BoundingSphere;
            }
        }

        public void nastaviZacetnePozicije(Vector3 pozicijaNasprotnika)
        {
            this.pozicija = pozicijaNasprotnika;
        }

        public void draw(Matrix world, Matrix projection, Matrix view, List<Metki3D> listMetkov)
        {
            Matrix[] modelTransforms = new Matrix[modelNasprotnik.Bones.Count];
            this.modelNasprotnik.CopyAbsoluteBoneTransformsTo(modelTransforms);

            foreach (ModelMesh mesh in modelNasprotnik.Meshes)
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

            // The supplied bullets are drawn after the craft with the same view and projection,
            // and their state is not changed.
            for (int i = 0; i < listMetkov.Count(); i++)
            {
                listMetkov[i].draw(world, projection, view);
            }
        }

        /// <summary>
        /// The ship sphere has radius 0.25 at ladja.pozicija, so a bullet (radius 0.1) hits within
        /// 0.35 and an enemy (radius 0.25) within 0.5.
        /// </summary>
        public void zadetaLadja(Ladja3D ladja, List<Metki3D> listMetkov, List<Nasprotniki3D> nasprotnik)
        {
            //ladja <-> izstrelitki                                         
            for (int i = 0; i < ladja.ladjaModel.Meshes.Count; i++)
            {
                BoundingSphere bs1 = ladja.ladjaModel.Meshes[i].BoundingSphere;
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
                            // Damage applies only while Hp is at least 1, and the boom sound plays
                            // with it.
                            if (ladja.Hp >= 1)
                            {
                                ladja.Hp -= listMetkov[j].moc;
                                boom.Play();
                            }

                            // A hit ending at 0 or below takes a life if any remain and resets Hp
                            // to 100 either way. For example, Hp 30 hit with moc 40 reaches -10,
                            // then zivljenje drops by one and Hp becomes 100.
                            if (ladja.Hp <= 0)
                            {
                                if (ladja.zivljenje >= 1)
                                {
                                    ladja.zivljenje -= 1;
                                    boomLadjaZivljenje.Play();
                                }
                                ladja.Hp = ladja.maxHp;
                            }

                            // After RemoveAt, index j names another bullet or none, so the mesh
                            // loop is left at once and j steps back to test that bullet too.
                            listMetkov.RemoveAt(j);
                            j--;
                            break;
                        }


                        // This is reached only when there was no hit. Bullets above Z = 0 or below
                        // Z = -60 are discarded, which also stops draw from rendering them.
                        if (listMetkov[j].pozicija.Z > 0 || listMetkov[j].pozicija.Z < -60)
                        {
                            listMetkov.RemoveAt(j);
                            j--;
                            break;
                        }
                    }
                }

                // Ramming: every enemy whose sphere meets the ship's costs the ship that enemy's
                // moc and is removed from the list. No points are added here.
                for (int j = 0; j < nasprotnik.Count; j++)
                {
                    for (int p = 0; p < nasprotnik[j].modelNasprotnik.Meshes.Count; p++)
                    {
                        BoundingSphere bs2 = nasprotnik[j].modelNasprotnik.Meshes[p].BoundingSphere;
                        bs2.Center = nasprotnik[j].pozicija;
                        bs2.Radius = 0.25f;

                        if (bs1.Intersects(bs2))
                        {
                            if (ladja.Hp >= 1)
                            {
                                // moc is read before the RemoveAt below, because afterwards
                                // nasprotnik[j] refers to a different enemy. With Hp 100, a type 3
                                // ram (moc 40) leaves 60.
                                ladja.Hp -= nasprotnik[j].moc;
                                boom.Play();
                            }

                            nasprotnik.RemoveAt(j);
                            if (ladja.Hp <= 0)
                            {
                                if (ladja.zivljenje >= 1)
                                {
                                    ladja.zivljenje -= 1;
                                    boomLadjaZivljenje.Play();
                                }
                                ladja.Hp = ladja.maxHp;
                            }

                            j--;
                            break;
                        }
                    }
                }
            }

        }
    }
}
